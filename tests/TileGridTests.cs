/*
 * Exercises the tile board through scenes from Scene.Load. Tests click cells by row and column,
 * then assert on each tile's children, its Button and Image state, the drawn lines, and private
 * List fields of TileGrid read by reflection. Helpers read or overwrite a tile's sprite on its
 * first child's Image, so a test can make a pair match or differ whatever the deal was. Every test
 * loads its own scene, so no board state passes between tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TileGridTests
{
    /// <summary>
    /// The sprite lives on the first child's Image. The tile's own Image colour shows selection
    /// instead: white for idle, cyan for selected.
    /// </summary>
    private static Sprite SpriteOf(GameObject tile)
    {
        return tile.transform.GetChild(0).GetComponent<Image>().sprite;
    }

    /// <summary>
    /// Runs after Scene.Load and replaces the dealt sprite, so a test chooses which tiles match.
    /// </summary>
    private static void Give(Sprite sprite, params GameObject[] tiles)
    {
        foreach (GameObject tile in tiles)
        {
            tile.transform.GetChild(0).GetComponent<Image>().sprite = sprite;
        }
    }

    /// <summary>
    /// GetField gives null for a misspelled name, so a wrong name throws NullReferenceException. A
    /// field of another type fails the cast.
    /// </summary>
    private static List<GameObject> Listed(Scene scene, string field)
    {
        return (List<GameObject>)typeof(TileGrid).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scene.Grid);
    }

    /// <summary>
    /// A refused pair must stay parented, become clickable again and return to white.
    /// </summary>
    private static void AssertStillOnBoardUnselected(params GameObject[] tiles)
    {
        foreach (GameObject tile in tiles)
        {
            Assert.NotNull(tile.transform.parent);
            Assert.True(tile.GetComponent<Button>().interactable);
            Assert.Equal(Color.white, tile.GetComponent<Image>().color);
        }
    }

    [Fact]
    public void StartDealsSixRowsOfTwelveTilesAndEachSpriteSixTimes()
    {
        Scene scene = Scene.Load();

        // Six rows of twelve columns give 72 tiles.
        Assert.Equal(72, scene.Tiles.transform.childCount);
        for (int i = 0; i < 72; i++)
        {
            GameObject tile = scene.Tiles.transform.GetChild(i).gameObject;
            // Children are in deal order, so child i is row i/12+1 and column i%12+1. For example,
            // i = 13 gives row 2, column 2, expected at local (280-900, 280-500) = (-620, -220).
            int row = i / 12 + 1, col = i % 12 + 1;
            Assert.Equal(i.ToString(), tile.name);
            Assert.Equal(new Vector3(col * 140 - 900, row * 140 - 500, 0f), tile.transform.localPosition);
            // Child 1 carries the row label and child 2 the column label.
            Assert.Equal(row.ToString(), tile.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text);
            Assert.Equal(col.ToString(), tile.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text);
            Assert.Equal((row, col), (tile.GetComponent<PrefabManager>().row, tile.GetComponent<PrefabManager>().col));
        }
        // The group keys must equal the scene's sprites, compared after sorting by name. Each
        // group must hold six tiles, so 72 tiles need twelve distinct sprites.
        var dealt = Enumerable.Range(0, 72).GroupBy(i => SpriteOf(scene.Tiles.transform.GetChild(i).gameObject));
        Assert.Equal(scene.Sprites.OrderBy(s => s.name), dealt.Select(g => g.Key).OrderBy(s => s.name));
        Assert.All(dealt, g => Assert.Equal(6, g.Count()));
    }

    [Fact]
    public void FirstClickSelectsThatTileAlone()
    {
        Scene scene = Scene.Load();

        scene.Click(3, 4);

        GameObject tile = scene.Tile(3, 4);
        Assert.False(tile.GetComponent<Button>().interactable);
        Assert.Equal(Color.cyan, tile.GetComponent<Image>().color);
        // Exactly one of the 72 tiles is non-interactable after a single click.
        Assert.Single(Listed(scene, "AllGeneratedObjects"), t => !t.GetComponent<Button>().interactable);
    }

    [Fact]
    public void SecondClickOnTheSameSpriteWithAClearPathRemovesBoth()
    {
        Scene scene = Scene.Load();
        GameObject first = scene.Tile(3, 5), second = scene.Tile(3, 6);
        // The two neighbouring cells in row 3 are given the same sprite.
        Give(scene.Sprites[0], first, second);

        scene.Click(3, 5);
        scene.Click(3, 6);

        Assert.Null(scene.Tile(3, 5));
        Assert.Null(scene.Tile(3, 6));
        // 72 - 2 = 70. SelectedGeneratedObjects also holds 70 entries here, matching the board
        // rather than the clicked tiles.
        Assert.Equal(70, scene.Tiles.transform.childCount);
        foreach (string field in new[] { "AllGeneratedObjects", "SelectedGeneratedObjects" })
        {
            Assert.Equal(70, Listed(scene, field).Count);
            Assert.DoesNotContain(first, Listed(scene, field));
            Assert.DoesNotContain(second, Listed(scene, field));
        }
    }

    [Fact]
    public void PairInTheFirstRowDrawsALineBetweenTheirCells()
    {
        Scene scene = Scene.Load();
        Give(scene.Sprites[0], scene.Tile(1, 2), scene.Tile(1, 7));

        scene.Click(1, 2);
        scene.Click(1, 7);

        Assert.Equal(1, scene.Lines.transform.childCount);
        LineRenderer line = scene.Lines.transform.GetChild(0).GetComponent<LineRenderer>();
        Assert.Equal(2, line.positionCount);
        // Line points are cell positions offset by (0.5, 0.7). Column 2, row 1 gives (280-900+0.5,
        // 140-500+0.7) = (-619.5, -359.3).
        Assert.Equal(new Vector3(2 * 140 - 900 + 0.5f, 140 - 500 + 0.7f, 0f), line.GetPosition(0));
        Assert.Equal(new Vector3(7 * 140 - 900 + 0.5f, 140 - 500 + 0.7f, 0f), line.GetPosition(1));
        Assert.Null(scene.Tile(1, 2));
    }

    /// <summary>
    /// In the first case the neighbours (3,5) and (3,6) carry sprites 0 and 1. In the second case
    /// both tiles carry sprite 0, but (3,4) and (3,5) still sit between them.
    /// </summary>
    [Theory]
    [InlineData(1, 3, 5, 3, 6)]
    [InlineData(0, 3, 3, 3, 6)]
    public void PairOfOtherSpritesOrWithNoClearPathIsRefused(int otherSprite, int row1, int col1, int row2, int col2)
    {
        Scene scene = Scene.Load();
        GameObject first = scene.Tile(row1, col1), second = scene.Tile(row2, col2);
        Give(scene.Sprites[0], first);
        Give(scene.Sprites[otherSprite], second);

        scene.Click(row1, col1);
        scene.Click(row2, col2);

        AssertStillOnBoardUnselected(first, second);
        Assert.Equal(72, Listed(scene, "AllGeneratedObjects").Count);
        // ClickedObject is read as a list and must be empty once a pair is refused.
        Assert.Empty(Listed(scene, "ClickedObject"));
    }

    // Places are (row, col) pairs; the tiles at "removed" are taken off the board first.
    [Theory]
    [InlineData(2, 10, 4, 5, new[] { 3, 10, 4, 10, 5, 10, 5, 5 }, false)]
    [InlineData(3, 10, 5, 5, new[] { 2, 10, 2, 5, 3, 5, 4, 5 }, false)]
    [InlineData(5, 10, 2, 5, new[] { 3, 10, 4, 10, 3, 5 }, false)]
    [InlineData(5, 3, 3, 8, new[] { 4, 3, 3, 3, 2, 3, 1, 3, 2, 8, 1, 8 }, true)]
    [InlineData(2, 3, 5, 3, new[] { 2, 1, 2, 2, 5, 1, 5, 2 }, true)]
    [InlineData(2, 10, 5, 10, new[] { 2, 11, 2, 12, 5, 11, 5, 12 }, true)]
    [InlineData(2, 2, 3, 7, new[] { 3, 2, 4, 2, 4, 3, 4, 4, 4, 5, 4, 6, 4, 7 }, true)]
    [InlineData(4, 2, 5, 7, new[] { 3, 2, 3, 3, 3, 4, 3, 5, 3, 6, 3, 7, 4, 7 }, true)]
    public void PairWithATurnOrDetourGetsTheSameAnswerInEitherClickOrder(int rowA, int colA, int rowB, int colB, int[] removed, bool clear)
    {
        // Each case runs twice on a fresh scene, first with A clicked first and then with B first.
        // For example, the third case removes (3,10), (4,10) and (3,5), then expects (5,10) and
        // (2,5) to stay.
        foreach (bool aFirst in new[] { true, false })
        {
            Scene scene = Scene.Load();
            for (int i = 0; i < removed.Length; i += 2)
            {
                GameObject tile = scene.Tile(removed[i], removed[i + 1]);
                // The stub's Destroy only detaches the tile from its parent, so the tile is also
                // dropped from both TileGrid lists by hand.
                UnityEngine.Object.Destroy(tile);
                Listed(scene, "AllGeneratedObjects").Remove(tile);
                Listed(scene, "SelectedGeneratedObjects").Remove(tile);
            }
            GameObject a = scene.Tile(rowA, colA), b = scene.Tile(rowB, colB);
            Give(scene.Sprites[0], a, b);

            scene.Click(aFirst ? rowA : rowB, aFirst ? colA : colB);
            scene.Click(aFirst ? rowB : rowA, aFirst ? colB : colA);

            // A clear pair disappears whichever tile is clicked first, and a blocked pair stays on
            // the board, enabled and white.
            if (clear)
            {
                Assert.Null(scene.Tile(rowA, colA));
                Assert.Null(scene.Tile(rowB, colB));
            }
            else
            {
                AssertStillOnBoardUnselected(a, b);
            }
        }
    }
}
