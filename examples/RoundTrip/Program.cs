/*
 * Builds a campaign with two inventory items and one character, saves it through
 * SaveDataSerializer to the file named on the command line (or campaign.sav), then reads it back
 * and prints its fields, items and characters. It loads through typeof(SaveFile) and casts to
 * Campaign, which works because the saved data records which SaveFile subtype it holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SaveData;

// Saves a small campaign with the model to a file, loads it back and prints what came back.
public static class Program
{
    public static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : "campaign.sav";
        var model = new SaveDataSerializer();

        var campaign = new Campaign
        {
            fileName = Path.GetFileName(path),
            SlotNumber = 1,
            LastSaved = DateTime.Now,
            CampaingName = "First campaign",
            Place = "Tavern",
            Inventory = new List<Item>
            {
                new Item { Name = "Healing potion", Quantity = 3 },
                new Item { Name = "Torch", Quantity = 2 },
            },
            TableCharacters = new List<Character>
            {
                new Character { CharacterName = "Brom", ClassName = "Paladin", RaceName = "Dwarf", Level = 2, Health = 20 },
            },
        };

        // File.Create truncates an existing file, and the using block closes it so the bytes are
        // on disk before the same path is opened again for reading.
        using (FileStream file = File.Create(path))
        {
            model.Serialize(file, campaign);
        }

        Campaign loaded;
        using (FileStream file = File.OpenRead(path))
        {
            // The null argument asks for a new object instead of filling an existing one.
            loaded = (Campaign)model.Deserialize(file, null, typeof(SaveFile));
        }

        Console.WriteLine($"Saved {new FileInfo(path).Length} bytes to {path} and loaded them back:");
        Console.WriteLine($"{loaded.CampaingName} (slot {loaded.SlotNumber}, file {loaded.fileName}) at {loaded.Place}, last saved {loaded.LastSaved:yyyy-MM-dd HH:mm}");
        // These loops rely on both lists having entries when saved, since a list that was never
        // written loads back as null.
        foreach (Item item in loaded.Inventory)
        {
            Console.WriteLine($"  item: {item.Name} x{item.Quantity}");
        }
        foreach (Character character in loaded.TableCharacters)
        {
            Console.WriteLine($"  at the table: {character.CharacterName}, level {character.Level} {character.RaceName} {character.ClassName}, health {character.Health}");
        }
    }
}
