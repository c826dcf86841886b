// The start: plays what the engine and the scene would do for TileGrid, then the player's clicks,
// read as "row col" lines from standard input until the input ends.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// Loading wires the grid and runs its Start before the first board is printed, so every click acts
// on tiles already placed under Tiles.
Scene scene = Scene.Load();
Console.Write(scene.Board());
string input;
// Reading stops when ReadLine returns null at end of input; empty pieces are dropped, so "3  5"
// still gives row 3 and col 5.
while ((input = Console.ReadLine()) != null)
{
    string[] place = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Console.WriteLine("> click " + input);
    Console.Write(scene.Click(int.Parse(place[0]), int.Parse(place[1])));
}

public class Scene
{
    public readonly GameObject Tiles = new GameObject("Tiles");
    public readonly GameObject Lines = new GameObject("Lines");
    public readonly List<Sprite> Sprites = new List<Sprite>();
    public TileGrid Grid { get; private set; }

    // Builds the scene and starts it, as the engine does when it loads the scene.
    public static Scene Load()
    {
        Scene scene = new Scene();
        // Board reads the tile's sprite from child 0, so Icon must stay the first child added to
        // the prefab.
        GameObject icon = new GameObject("IconPref");
        icon.AddComponent<Image>();
        icon.AddComponent<Button>();
        icon.AddComponent<PrefabManager>();
        new GameObject("Icon").AddComponent<Image>().transform.SetParent(icon.transform);
        new GameObject("Row").AddComponent<TextMeshProUGUI>().transform.SetParent(icon.transform);
        new GameObject("Col").AddComponent<TextMeshProUGUI>().transform.SetParent(icon.transform);
        // Twelve sprites, named A to L, so Board can print each tile by its sprite's name.
        foreach (char letter in "ABCDEFGHIJKL")
        {
            // A blank placeholder: the art is not part of this repository.
            scene.Sprites.Add(new Sprite { name = letter.ToString() });
        }
        GameObject line = new GameObject("Line");
        line.AddComponent<LineRenderer>();

        // Grid must be set before SetField runs, since SetField writes into Grid.
        scene.Grid = new GameObject("TileGrid").AddComponent<TileGrid>();
        scene.SetField("IconPref", icon);
        scene.SetField("parent", scene.Tiles);
        scene.SetField("AllSpriteImages", scene.Sprites);
        scene.Grid.linePrefab = line;
        scene.Grid.parentTransform = scene.Lines.transform;
        // Start is non-public, so it is called through reflection, and only after the prefab,
        // parent, sprites and line settings are all in place.
        typeof(TileGrid).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scene.Grid, null);
        return scene;
    }

    private void SetField(string field, object value)
    {
        // GetField returns null for a name TileGrid does not declare as a non-public instance
        // field, so a misspelt name fails here.
        typeof(TileGrid).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Grid, value);
    }

    // The tile still on the board at that place, or null.
    public GameObject Tile(int row, int col)
    {
        // Tiles are matched by the row and col stored in each PrefabManager, not by child order,
        // and the first match wins.
        for (int i = 0; i < Tiles.transform.childCount; i++)
        {
            PrefabManager place = Tiles.transform.GetChild(i).GetComponent<PrefabManager>();
            if (place.row == row && place.col == col)
            {
                return place.gameObject;
            }
        }
        return null;
    }

    public string Click(int row, int col)
    {
        GameObject tile = Tile(row, col);
        if (tile == null)
        {
            return "no tile at " + row + " " + col + "\n";
        }
        // A non-interactable button marks the selected tile, so a second click on it is refused
        // and no listener runs.
        if (!tile.GetComponent<Button>().interactable)
        {
            return "the tile at " + row + " " + col + " is selected already\n";
        }
        // Runs the listeners on this tile's button, then redraws the board to show their effect.
        tile.GetComponent<Button>().onClick.Invoke();
        return Board();
    }

    // Row 6 on top; [X] marks the selected tile, a blank a removed one.
    public string Board()
    {
        // Four spaces match the row labels, each three wide plus a space.
        StringBuilder board = new StringBuilder("    ");
        for (int col = 1; col <= 12; col++)
        {
            board.Append($"{col,3} ");
        }
        board.Append('\n');
        for (int row = 6; row >= 1; row--)
        {
            board.Append($"{row,3} ");
            for (int col = 1; col <= 12; col++)
            {
                GameObject tile = Tile(row, col);
                // A selected tile with sprite C prints " [C]" and an unselected one "  C ", both
                // four wide like the header cells.
                string sprite = tile == null ? " " : tile.transform.GetChild(0).GetComponent<Image>().sprite.name;
                board.Append(tile != null && !tile.GetComponent<Button>().interactable ? $" [{sprite}]" : $"  {sprite} ");
            }
            board.Append('\n');
        }
        // Each line under Lines is listed by its first two points.
        for (int i = 0; i < Lines.transform.childCount; i++)
        {
            LineRenderer drawn = Lines.transform.GetChild(i).GetComponent<LineRenderer>();
            board.Append("line " + drawn.GetPosition(0) + " to " + drawn.GetPosition(1) + "\n");
        }
        return board.ToString();
    }
}
