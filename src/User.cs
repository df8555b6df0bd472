public class User
{
    public static User me;
    public userFull uf;
    public int selectedCity;
}

// The player's data as the server sends it.
public class userFull
{
    public int aid;
}
