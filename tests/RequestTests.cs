/*
 * Runs Example.Main over redirected console input and output and compares each printed line with
 * the expected msgType and JSON. The arguments 7, 12 and 3600 reappear there as aid, coord and
 * second.
 */
using System;
using System.IO;
using Xunit;

public class RequestTests
{
    /// <summary>
    /// Run keeps appending to this writer, so a second Run in the same test returns both outputs.
    /// </summary>
    StringWriter output = new StringWriter();

    string Run(string input, params string[] args)
    {
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Example.Main(args);
        return output.ToString().TrimEnd();
    }

    [Theory]
    [InlineData("OpenPrivateFilo", "1000 {\"aid\":7,\"type\":0}")]
    [InlineData("OpenPublicFilo 5", "1000 {\"aid\":5,\"type\":1}")]
    [InlineData("FullWareHouse 2", "1001 {\"coord\":12,\"tip\":2}")]
    [InlineData("SpeedUp 2", "1002 {\"coord\":12,\"type\":2}")]
    [InlineData("GetManageAlly", "1003 {}")]
    [InlineData("KickUserInAlly 99", "1004 {\"uid\":99}")]
    [InlineData("AllyRequest", "1000 {\"aid\":7,\"type\":2}")]
    [InlineData("Evacuate true", "1005 {\"coord\":12,\"second\":3600,\"dia\":true}")]
    [InlineData("GetTradePage", "1006 {\"coord\":12}")]
    public void EachHelperSendsItsMessage(string line, string sent)
    {
        Assert.Equal(sent, Run(line, "7", "12", "3600"));
    }

    [Fact]
    public void SpeedUpClosesTheMapWhenOpenElseTheWindow()
    {
        // The fourth argument creates MapManager, so SpeedUp closes the map and leaves the window
        // that Main pushed.
        Run("SpeedUp 0", "7", "12", "3600", "map");
        Assert.False(MapManager.Instance.gameObject.activeSelf);
        Assert.Single(UIManager.Instance.windows);
        Assert.False(GameManager.Instance._altmenu.hizlandir.gameObject.activeSelf);
        Assert.False(GameManager.Instance._altmenu.gameObject.activeSelf);
        // Without the fourth argument, SpeedUp pops that window instead.
        Run("SpeedUp 0", "7", "12", "3600");
        Assert.Empty(UIManager.Instance.windows);
    }

    [Fact]
    public void WithoutConnectionSpeedUpSendsAndHidesNothing()
    {
        // An empty input only builds the scene. The connection is then cleared, so the direct
        // SpeedUp call finds none.
        Run("", "7", "12", "3600", "map");
        Processor.conn = null;
        Request.SpeedUp(I.completeType.build);
        Assert.Equal("", output.ToString());
        Assert.True(MapManager.Instance.gameObject.activeSelf);
        Assert.True(GameManager.Instance._altmenu.gameObject.activeSelf);
    }
}
