/*
 * Builds the static user, evacuation time and scene objects from the command-line arguments, then
 * reads standard input to its end and dispatches each line to the Request method named by its
 * first word.
 */
using System;
using System.Text.Json;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

// The start: does Unity's part, then calls one Request helper for each input line, `Helper arg`.
public class Example
{
    public static void Main(string[] args)
    {
        User.me = new User { uf = new userFull { aid = int.Parse(args[0]) }, selectedCity = int.Parse(args[1]) };
        EvacuateWin.second = int.Parse(args[2]);
        AltMenu altmenu = new GameObject().AddComponent<AltMenu>();
        altmenu.hizlandir = new GameObject().AddComponent<Button>();
        new GameObject().AddComponent<GameManager>()._altmenu = altmenu;
        new GameObject().AddComponent<UIManager>().windows.Push(new GameObject());
        // Any fourth argument creates MapManager, whatever its value, and its Awake sets isCreate.
        if (args.Length > 3)
        {
            new GameObject().AddComponent<MapManager>();
        }
        Processor.conn = new NetworkConnection();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Split(' ');
            var helper = typeof(Request).GetMethod(parts[0]);
            // Every parameter is deserialized from the same second word, so "SpeedUp 2" passes
            // completeType.troop, and a helper with no parameters never reads parts[1].
            helper.Invoke(null, Array.ConvertAll(helper.GetParameters(), p => JsonSerializer.Deserialize(parts[1], p.ParameterType)));
        }
    }
}
