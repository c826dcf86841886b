/*
 * Builds a 6-row by 12-column board of tile buttons, deals 12 sprites onto it six times each at
 * random, and takes two clicked tiles off the board when they show the same sprite and one of the
 * route tests in the click handler finds the way between them empty. Start creates every tile,
 * stores its 1-based row and column on its PrefabManager, and only then deals the sprites, because
 * dealing draws from the finished tile list. Each tile's button calls SpriteCheckingFun: the first
 * click marks a tile, and the second compares sprites and tries route shapes one after another.
 * All of those tests read one shared list of live tiles, so a cell counts as occupied exactly
 * while a tile with that row and column is still in it. A matched pair is destroyed and dropped
 * from both tile lists, and only pairs lying together in row 1 or in column 1 also get a line
 * drawn between them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Holds all board state in serialized lists: the live tiles, the tiles that have a sprite, the
/// current selection and a scratch list of blocking tiles. Start and the button callbacks are the
/// only code here that reads or changes them.
/// </summary>
public class TileGrid : MonoBehaviour
{
    /// <summary>
    /// Tile prefab. The code expects a Button and a PrefabManager on its root, an Image on the root
    /// that takes the selection tint, an Image on child 0 that holds the sprite, and
    /// TextMeshProUGUI components on children 1 and 2 for the row and column labels.
    /// </summary>
    [SerializeField] private GameObject IconPref;
    /// <summary>
    /// Container for the generated tiles. Each tile's localPosition is set relative to this
    /// object's transform, so the 140-unit spacing is measured in its space.
    /// </summary>
    [SerializeField] private GameObject parent;
    /// <summary>
    /// Source sprites. Only indices 0 to 11 are read when the deck is built, so the list needs at
    /// least 12 entries. Any entries beyond index 11 are never dealt.
    /// </summary>
    [SerializeField] private List<Sprite> AllSpriteImages;
    /// <summary>
    /// The deck: sprites 0 to 11 each added six times, giving 72 entries dealt in order. Entries
    /// are appended, so the list has to start empty in the Inspector. A deck longer than the 72
    /// tiles would leave the dealing loop with no unused tile to pick.
    /// </summary>
    [SerializeField] private List<Sprite> SelectedSpriteImages;
    /// <summary>
    /// Tiles still on the board. Every occupancy probe in SpriteCheckingFun walks this list and
    /// compares row and col, so removing a matched tile from it is what makes its cell read as
    /// empty in later searches.
    /// </summary>
    [SerializeField] private List<GameObject> AllGeneratedObjects;
    /// <summary>
    /// Tiles that have already received a sprite. The dealing loop checks it to avoid giving one
    /// tile two sprites, and matched tiles are also removed from it.
    /// </summary>
    [SerializeField] private List<GameObject> SelectedGeneratedObjects;
    /// <summary>
    /// Current selection. It holds no tile before the first click, one tile after it, and two while
    /// the comparison runs. Every exit from the two-tile path clears it, so the next click starts a
    /// new pair.
    /// </summary>
    [SerializeField] private List<GameObject> ClickedObject;
    /// <summary>
    /// Scratch list filled with tiles found on a candidate route. Only whether it is empty matters,
    /// either through Count or through the found flags, so the duplicates added when scans overlap
    /// change nothing. It is cleared before the next route is tried and on each removal exit.
    /// </summary>
    [SerializeField] private List<GameObject> BetweenObjects;
    /// <summary>
    /// Edge length of one grid cell in world units, used only by the two conversion helpers.
    /// WorldToGridPosition divides by it, so it must be non-zero.
    /// </summary>
    public float cellSize = 1f;
    /// <summary>
    /// DrawLineBetweenObjects spawns its line objects under this transform. Nothing in this class
    /// removes them later, so lines stay after their tiles are destroyed.
    /// </summary>
    public Transform parentTransform; // Assign your parent object in the Inspector
    /// <summary>
    /// Counter used only to name the tiles in creation order, 0 to 71. A tile's name therefore
    /// equals (row - 1) * 12 + (col - 1); for example, row 2, column 3 is named 14.
    /// </summary>
    int IntName;
    /// <summary>
    /// Template for the match line. DrawLineBetweenObjects reads a LineRenderer from it straight
    /// after instantiating it, so the prefab must carry one.
    /// </summary>
    public GameObject linePrefab; // Assign the prefab in the Inspector

    /// <summary>
    /// Unity runs this once before the first frame. It creates all 72 tiles first and only then
    /// deals the sprites, because the dealing step draws indices from AllGeneratedObjects and needs
    /// every tile already in it.
    /// </summary>
    private void Start()
    {
        // i is the row, from 1 to 6, and j below is the column, from 1 to 12. These coordinates
        // are 1-based everywhere, and the route tests later treat rows 1 and 6 and columns 1 and
        // 12 as the board's edges.
        for (int i = 1; i <= 6; i++)
        {
            for (int j = 1; j <= 12; j++)
            {
                // Instantiated under parent, so the localPosition assigned below is relative to
                // that container and not to world space.
                GameObject obj = Instantiate(IconPref, parent.transform);
                // The name is only a label taken from the running counter; the match logic
                // identifies tiles by object reference and by their PrefabManager coordinates,
                // never by name.
                obj.name = IntName.ToString();
                IntName++;
                // The lambda captures obj, which is declared inside the loop body, so each closure
                // holds its own tile. Each button therefore reports the tile it belongs to, not
                // the last tile the loop created.
                obj.GetComponent<Button>().onClick.AddListener(() =>
                {
                    SpriteCheckingFun(obj);
                });
                // Cells are 140 units apart. Column j maps to x = 140j - 900 and row i to y = 140i
                // - 500, so row 1, column 1 sits at (-760, -360) and row 6, column 12 at (780,
                // 340). Higher row numbers are placed higher in the container.
                obj.transform.localPosition = new Vector3((j * 140) - 900, (i * 140) - 500, 0f);
                // Child 1 shows the row number and child 2 the column number, as plain text.
                obj.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = i.ToString();
                obj.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = j.ToString();
                // These two fields are the only coordinates the matching code reads. Screen
                // position is used only when a line is drawn.
                obj.transform.GetComponent<PrefabManager>().row = i;
                obj.transform.GetComponent<PrefabManager>().col = j;
                AllGeneratedObjects.Add(obj);
            }
        }
        // Called after both loops, when all 72 tiles exist and can receive a sprite.
        GeneratedIndexForImage();
    }
    /// <summary>
    /// Deals the sprites. It first builds a deck holding each of the first 12 sprites six times,
    /// then hands the cards out one by one to distinct random tiles. With six copies of every
    /// sprite, each sprite can be cleared as exactly three pairs.
    /// </summary>
    public void GeneratedIndexForImage()
    {
        // The outer index chooses the sprite (0 to 11) and the inner loop adds it six times, so
        // the deck is grouped: entries 0 to 5 are sprite 0, entries 6 to 11 are sprite 1, and so
        // on up to entry 71. The shuffle comes from the random choice of tile, not from the order
        // of the deck.
        for (int i = 0; i < 12; i++)
        {
            for (int j = 0; j < 6; j++)
            {
                SelectedSpriteImages.Add(AllSpriteImages[i]);
            }
        }
        // Logs the deck size, which is 72 when the list started empty.
        Debug.Log("Count = " + SelectedSpriteImages.Count);
        // Goes through the deck in order and sends each card to one random tile that does not have
        // a sprite yet.
        for (int i = 0; i < SelectedSpriteImages.Count; i++)
        {
            int Generate;
            // Rejection sampling: it draws again until the index points at a tile not yet in
            // SelectedGeneratedObjects. Random.Range with int arguments excludes the upper bound,
            // so indices run from 0 to 71. Hits get rarer as tiles fill up: the last card has 1
            // free tile in 72, about 72 draws on average. The loop finishes only while a free tile
            // remains, which holds because the deck and the board both have 72 entries.
            do
            {
                Generate = Random.Range(0, AllGeneratedObjects.Count);
            }
            while (SelectedGeneratedObjects.Contains(AllGeneratedObjects[Generate]));
            // The tile is recorded before the next card is dealt, so it cannot be drawn again.
            SelectedGeneratedObjects.Add(AllGeneratedObjects[Generate]);
            // The sprite goes on the Image of child 0. SpriteCheckingFun compares exactly this
            // field when it decides whether two tiles match.
            AllGeneratedObjects[Generate].transform.GetChild(0).GetComponent<Image>().sprite = SelectedSpriteImages[i];
        }
    }
    /// <summary>
    /// Draws one straight segment between two world points. Each end is snapped to the corner of
    /// its cell and then given a fixed offset. Example with cellSize 1: the point (3.4, 2.9)
    /// becomes grid (row 2, col 3), then world (3, 2, 0), then (3.5, 2.7, 0). The 0.5 and 0.7
    /// offsets do not scale with cellSize. It is called only for pairs that both lie in row 1 or
    /// both in column 1.
    /// </summary>
    void DrawLineBetweenObjects(Vector3 startPosition, Vector3 endPosition)
    {
        // Convert world positions to grid positions
        Vector2Int startGridPosition = WorldToGridPosition(startPosition);
        Vector2Int endGridPosition = WorldToGridPosition(endPosition);

        // Adjust grid positions to center cell positions
        Vector3 adjustedStartPosition = GridToWorldPosition(startGridPosition);
        Vector3 adjustedEndPosition = GridToWorldPosition(endGridPosition);

        // Offset adjusted positions to center on cells
        adjustedStartPosition = new Vector3(adjustedStartPosition.x + 0.5f, adjustedStartPosition.y + 0.7f, adjustedStartPosition.z);
        // Both ends keep z = 0 from GridToWorldPosition, so the line lies in the z = 0 plane
        // whatever depth the tiles are at.
        adjustedEndPosition = new Vector3(adjustedEndPosition.x + 0.5f, adjustedEndPosition.y + 0.7f, adjustedEndPosition.z);

        // Instantiate the line prefab as a child of the parent
        GameObject lineObj = Instantiate(linePrefab, Vector3.zero, Quaternion.identity, parentTransform.transform);

        // Get the LineRenderer component
        LineRenderer lineRenderer = lineObj.GetComponent<LineRenderer>();

        // Set the number of positions
        lineRenderer.positionCount = 2;

        // Set the positions
        lineRenderer.SetPosition(0, adjustedStartPosition);
        // With positionCount set to 2, the line is a single straight segment from the first tile's
        // snapped point to the second's. No corner points are added.
        lineRenderer.SetPosition(1, adjustedEndPosition);
    }


    /// <summary>
    /// Turns a world point into cell indices by dividing each axis by cellSize and flooring. The
    /// result stores the row in x and the column in y, the reverse of the screen axes, and
    /// GridToWorldPosition swaps them back. Flooring goes toward minus infinity, so a coordinate of
    /// -0.2 with cellSize 1 gives -1, not 0.
    /// </summary>
    Vector2Int WorldToGridPosition(Vector3 worldPosition)
    {
        int row = Mathf.FloorToInt(worldPosition.y / cellSize);
        int col = Mathf.FloorToInt(worldPosition.x / cellSize);
        return new Vector2Int(row, col);
    }

    /// <summary>
    /// Reverses WorldToGridPosition up to the flooring: it returns the lower-left corner of the
    /// cell, reading the column from y and the row from x, with z fixed at 0. For example, grid
    /// (row 2, col 3) with cellSize 0.5 gives (1.5, 1.0, 0).
    /// </summary>
    Vector3 GridToWorldPosition(Vector2Int gridPosition)
    {
        float x = gridPosition.y * cellSize;
        float y = gridPosition.x * cellSize;
        return new Vector3(x, y, 0);
    }


    /// <summary>
    /// Click handler shared by every tile. The first call stores the tile, disables its button and
    /// tints it cyan. The second compares the two sprites and, for a match, runs route tests in a
    /// fixed order that depends on where the tiles lie relative to each other. Every shape branch
    /// ends with a return, either after removing the pair or after releasing the selection, so one
    /// call evaluates at most one shape. A cell counts as occupied when a tile in
    /// AllGeneratedObjects has that row and col.
    /// </summary>
    public void SpriteCheckingFun(GameObject g)
    {
        // The tile is appended before the count is checked, so slot 0 always holds the earlier
        // click and slot 1 the later one. The shape branches below choose their direction from how
        // these two slots compare.
        ClickedObject.Add(g);
        Debug.Log("Name = " + g.name);
        // Only the second click of a pair enters this block; the first skips to the marking code
        // at the end. A first-clicked tile has its button disabled, so the same tile cannot fill
        // both slots.
        if (ClickedObject.Count == 2)
        {
            // Two tiles match only when child 0 holds the identical Sprite reference. Two
            // different Sprite assets that happen to look alike do not count as a match.
            if (ClickedObject[0].transform.GetChild(0).GetComponent<Image>().sprite == ClickedObject[1].transform.GetChild(0).GetComponent<Image>().sprite)
            {
                // First shape: both tiles in row 1, or both in column 1. The pair is accepted
                // without looking at any cell between them, and this is the only case that draws a
                // line. For example, row 1 column 2 and row 1 column 9 are removed even when row 1
                // columns 3 to 8 are occupied.
                if (((ClickedObject[0].GetComponent<PrefabManager>().row == 1 && ClickedObject[1].GetComponent<PrefabManager>().row == 1) ||
                    (ClickedObject[0].GetComponent<PrefabManager>().col == 1 && ClickedObject[1].GetComponent<PrefabManager>().col == 1)))
                {
                    // The line is drawn first, while both tiles still exist, using the world
                    // positions of the two tile roots.
                    DrawLineBetweenObjects(ClickedObject[0].transform.position, ClickedObject[1].transform.position);
                    // Unity's Destroy takes effect only at the end of the frame, so the two
                    // references still match when Remove looks for them in both lists below.
                    // Taking them out of AllGeneratedObjects is what makes later searches see
                    // these cells as empty.
                    Destroy(ClickedObject[0]);
                    Destroy(ClickedObject[1]);
                    AllGeneratedObjects.Remove(ClickedObject[0]);
                    AllGeneratedObjects.Remove(ClickedObject[1]);
                    SelectedGeneratedObjects.Remove(ClickedObject[0]);
                    SelectedGeneratedObjects.Remove(ClickedObject[1]);
                    // Clearing the selection puts the handler back in its one-click state for the
                    // next pair.
                    ClickedObject.Clear();
                    Debug.Log("Borders");
                    return;
                }
                // Second shape: both tiles in row 6, or both in column 12, the other two board
                // edges. As with row 1 and column 1 the pair is accepted without a scan, but no
                // line is drawn. Because && binds tighter than ||, the test reads as (both in row
                // 6) or (both in column 12).
                if (ClickedObject[0].GetComponent<PrefabManager>().row == 6 && ClickedObject[1].GetComponent<PrefabManager>().row == 6 ||
                    ClickedObject[0].GetComponent<PrefabManager>().col == 12 && ClickedObject[1].GetComponent<PrefabManager>().col == 12)
                {
                    Destroy(ClickedObject[0]);
                    Destroy(ClickedObject[1]);
                    AllGeneratedObjects.Remove(ClickedObject[0]);
                    AllGeneratedObjects.Remove(ClickedObject[1]);
                    SelectedGeneratedObjects.Remove(ClickedObject[0]);
                    SelectedGeneratedObjects.Remove(ClickedObject[1]);
                    ClickedObject.Clear();
                    Debug.Log("Borders ");
                    return;
                }
                // Third shape: same column and rows one apart, for example rows 3 and 4 in column
                // 5. No cell lies between them, so nothing is scanned.
                if (ClickedObject[0].GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    // Tests both orders so that it does not matter which of the two tiles was
                    // clicked first.
                    if ((ClickedObject[0].GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row - 1) || (ClickedObject[0].GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row + 1))
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        Debug.Log("Top Down");
                        return;
                    }
                }
                // Fourth shape: same row and columns one apart, the horizontal version of the
                // check above.
                if (ClickedObject[0].GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row)
                {
                    // As above, both orders are accepted, so click order does not matter.
                    if (ClickedObject[0].GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col - 1 ||
                        ClickedObject[0].GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col + 1)
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        Debug.Log("Left Right");
                        return;
                    }
                }
                // Same row, with the first tile at least two columns left of the second (adjacent
                // columns were handled above). Since the row-1 and row-6 pairs already returned,
                // the shared row here is 2 to 5. The routes are tried in this order: straight
                // along the row, through the row one index higher, through each lower row, then
                // through each higher row. If none is clear, the pair is released.
                if (ClickedObject[0].GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[0].GetComponent<PrefabManager>().col + 1 < ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    /*Horizontal Left to Right*/
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().col + 1; i < ClickedObject[1].GetComponent<PrefabManager>().col; i++)
                    {
                        // Collects any tile strictly between the two columns on the shared row;
                        // the loop bounds leave out the two clicked tiles. Each cell probe walks
                        // the whole live-tile list, so one scan costs the number of columns times
                        // the number of remaining tiles.
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // No tile lies between them, so the straight horizontal route is open and the
                    // pair is removed.
                    if (BetweenObjects.Count == 0)
                    {
                        // Logs the removal, then follows the same removal order as the border
                        // cases: destroy both tiles, drop them from both lists, then reset the
                        // selection and the scratch list.
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        // The scratch list is cleared here too, so the next pair starts with it
                        // empty.
                        BetweenObjects.Clear();
                        return;
                    }
                    /*Here we check that row down objects */
                    BetweenObjects.Clear();
                    // Checks the row one index higher, across the first column to the last, both
                    // included. Including both end columns covers the two cells right next to the
                    // clicked tiles, so an empty result means a three-segment route (out, across
                    // and back) is open. For example, tiles at row 3, columns 2 and 7 need row 4,
                    // columns 2 to 7 all empty.
                    for (int j = ClickedObject[0].GetComponent<PrefabManager>().col; j <= ClickedObject[1].GetComponent<PrefabManager>().col; j++)
                    {
                        Debug.Log("Forrr");
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row + 1 && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("inside iff");
                                BetweenObjects.Add(i);
                            }
                        }
                    }
                    Debug.Log("Else");
                    // An empty result for that neighbouring row removes the pair without running
                    // the wider searches below.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    // From here on the scratch list is reused by the row-by-row searches, so it is
                    // cleared first.
                    Debug.Log("Condition not matched");
                    BetweenObjects.Clear();

                    // Setup for the search through lower rows. colStart and colEnd bound the
                    // across segment, row is the first candidate row below the tiles, and inside
                    // records whether the loop body ran at least once.
                    int colStart = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row = ClickedObject[0].GetComponent<PrefabManager>().row - 1;
                    bool objectFound = false;
                    bool inside = false;
                    // k is the candidate row for the across segment, tried from the nearest row
                    // down to row 1. Each pass fills the scratch list with blockers and breaks at
                    // the first k that has none. Because objectFound is reset at the start of each
                    // pass, after the loop it describes only the last k tried: false means a clear
                    // row was found, true means every row down to 1 was blocked.
                    for (int k = row; k >= 1; k--)
                    {

                        inside = true;
                        objectFound = false;
                        // The across row is scanned only when k is 2 or more. At k = 1 the only
                        // test is the two column runs down to and including row 1, so a pair whose
                        // columns are empty all the way to the bottom row is accepted.
                        if (k >= 2)
                        {
                            // Scans row k from the first column to the last, both included, so the
                            // corner cells under each tile are covered as well.
                            for (int j = colStart; j <= colEnd; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == k && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound = true;
                                    }
                                }
                            }
                        }
                        // Vertical legs: the cells in both clicked columns from the row just below
                        // the tiles down to k, inclusive. With tiles in row 4 and k = 2 this
                        // checks rows 3 and 2 in each column. The row-2 cells are also covered by
                        // the across scan, which only adds duplicates.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().row - 1; m >= k; m--)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        // A break leaves objectFound false and ends the search on the clear row.
                        // Otherwise the blockers are cleared so the next, farther row starts with
                        // an empty list.
                        if (!objectFound)
                        {
                            break; // If no object is found in the current row, exit the loop
                        }
                        BetweenObjects.Clear();
                    }

                    // inside becomes true on the first pass, and the first candidate row is at
                    // least 1 here, so this test comes down to whether a clear lower row was
                    // found.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("obj found else");
                    BetweenObjects.Clear();
                    // Setup for the search through higher rows, the mirror of the downward one:
                    // row2 starts one above the tiles and climbs toward row 6.
                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;

                    // Each pass treats row2 as the across row and checks the legs from the tiles'
                    // row + 1 up to row2. On a clear pass it sets objectFound to false before
                    // breaking; that is the flag tested after the loop, while objectFound2 only
                    // steers the loop. If every row up to 6 is blocked, objectFound keeps the true
                    // left over from the downward search and the pair is released.
                    while (row2 <= 6)
                    {
                        bool objectFound2 = false;
                        inside = true;
                        // Row 6 is never scanned as the across row. At row2 = 6 only the two
                        // column legs up to row 6 are checked, the top-edge counterpart of the k =
                        // 1 case in the downward search.
                        if (row2 <= 5)
                        {
                            for (int j = colStart2; j <= colEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }
                        }
                        // Legs in both clicked columns, from just above the tiles up to row2
                        // inclusive.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().row + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        // A blocked pass throws away its blockers and moves up one row.
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + row2 + " and " + (row2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + row2 + " and " + (row2 + 1));
                            // This assignment is what the post-loop test reads to decide on
                            // removal.
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 + 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    Debug.Log("Inside = " + inside);
                    // Removes the pair if the upward search broke on a clear row.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("obj found else of else");
                    // No route was open: both tiles become clickable and white again and stay on
                    // the board. Only the earlier tile had been disabled and tinted, by the first
                    // click.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Same row, with the first tile at least two columns right of the second. It runs
                // the same route sequence as the left-to-right case, with the column ranges walked
                // upward from the second tile's smaller column.
                if (ClickedObject[0].GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[1].GetComponent<PrefabManager>().col + 1 < ClickedObject[0].GetComponent<PrefabManager>().col)
                {
                    Debug.Log("1 col is + " + ClickedObject[1].GetComponent<PrefabManager>().col);
                    /*This is for Right left*/
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().col + 1; i < ClickedObject[0].GetComponent<PrefabManager>().col; i++)
                    {
                        // Collects blockers strictly between the two tiles on the shared row, from
                        // the second tile's column + 1 up to the first tile's column - 1.
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("iff working");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // An empty gap opens the straight route, and the pair is removed.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("ELse");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    BetweenObjects.Clear();
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().col; j <= ClickedObject[0].GetComponent<PrefabManager>().col; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                BetweenObjects.Add(i);
                            }
                        }
                    }
                    if (BetweenObjects.Count == 0)
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Condition not matched");
                    BetweenObjects.Clear();

                    // colStart is the first tile's column and colEnd the second's, so here
                    // colStart is larger. The across scans below run j from colEnd up to colStart
                    // to keep each range in ascending order.
                    int colStart = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row = ClickedObject[0].GetComponent<PrefabManager>().row - 1;
                    bool objectFound = false;
                    bool inside = false;
                    // Downward search with the same flag handling as the left-to-right case:
                    // candidate rows from just below the tiles down to 1, stopping at the first
                    // clear one.
                    for (int k = row; k >= 1; k--)
                    {

                        inside = true;
                        objectFound = false;
                        if (k >= 2)
                        {
                            for (int j = colEnd; j <= colStart; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == k && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound = true;
                                    }
                                }
                            }
                        }
                        // Legs in the first and second tiles' columns from one row below them down
                        // to the candidate row k.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().row - 1; m >= k; m--)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        // A pass with no blocker ends the search with objectFound false.
                        if (!objectFound)
                        {
                            break; // If no object is found in the current row, exit the loop
                        }
                        BetweenObjects.Clear();
                    }

                    // Removes the pair when the downward search found a clear row.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    // Upward search for this orientation. The across range again runs from the
                    // smaller column colEnd2 up to colStart2.
                    BetweenObjects.Clear();
                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;

                    // Same behaviour as the earlier upward search: it stops at the first clear row
                    // and clears objectFound, or it climbs to row 6 and leaves objectFound true.
                    while (row2 <= 6)
                    {
                        bool objectFound2 = false;
                        inside = true;
                        if (row2 <= 5)
                        {
                            for (int j = colEnd2; j <= colStart2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }
                        }
                        // Legs in both tiles' columns from just above them up to row2.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().row + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + row2 + " and " + (row2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + row2 + " and " + (row2 + 1));
                            // Clearing objectFound here is what lets the test after the loop
                            // remove the pair.
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 + 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    Debug.Log("Inside = " + inside);
                    // Removes the pair if some row above was clear.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("obj found else of else");
                    // Every route for this row pair was blocked, so the selection is undone and
                    // both tiles stay.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Same column, with the first tile lower (the smaller row). Pairs in column 1 or
                // 12 already returned, so the shared column here is 2 to 11. The routes are:
                // straight along the column, then a search through columns to the left, then
                // through columns to the right.
                if (ClickedObject[0].GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col &&
                    ClickedObject[0].GetComponent<PrefabManager>().row < ClickedObject[1].GetComponent<PrefabManager>().row)
                {

                    Debug.Log("down to top");
                    // Collects blockers strictly between the two rows in the shared column.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row + 1; i < ClickedObject[1].GetComponent<PrefabManager>().row; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("if");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // An empty column gap removes the pair at once.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("first else");

                    // First left condition
                    BetweenObjects.Clear();
                    // Setup for the left search. colStart is the shared column, row and rowEnd are
                    // the lower and upper rows of the pair, and col is the first candidate column
                    // to the left.
                    int colStart = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int rowEnd = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int row = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[1].GetComponent<PrefabManager>().col - 1;
                    bool objectFound = false;
                    bool inside = false;
                    // k is the candidate column for the vertical connector, from the nearest
                    // column out to column 1. Each pass resets objectFound and breaks as soon as
                    // column k (rows row to rowEnd) and both horizontal legs leading to it are
                    // empty.
                    for (int k = col; k >= 1; k--)
                    {
                        inside = true;
                        objectFound = false;
                        // Column 1 is never scanned as the connector. At k = 1 only the legs in
                        // both rows out to column 1 are tested.
                        if (k >= 2)
                        {
                            // Covers rows row to rowEnd inclusive, so the connector column
                            // includes the cells level with each clicked tile.
                            for (int j = row; j <= rowEnd; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().col == k && i.GetComponent<PrefabManager>().row == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound = true;
                                    }
                                }
                            }

                        }
                        // Legs: the cells from k up to one left of the shared column, in each
                        // tile's row. With the shared column at 5 and k = 2, both tiles' rows are
                        // checked at columns 2, 3 and 4.
                        for (int m = k; m < colStart; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        // The found branch clears the blockers and moves one column further left;
                        // the else branch breaks with objectFound still false.
                        if (objectFound)
                        {
                            Debug.Log("FOUND");
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("Not found");
                            break;
                        }
                    }

                    // A break on a clear column leaves objectFound false and inside true, so the
                    // pair is removed.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("first else");
                    BetweenObjects.Clear();
                    // Setup for the right search. col2 starts one column right of the pair and
                    // rises to 12, with inside2 and objectFound2 as its own flags.
                    int colStart2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int rowEnd2 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int row2 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int col2 = ClickedObject[1].GetComponent<PrefabManager>().col + 1;
                    bool objectFound2 = false;
                    bool inside2 = false;

                    // Same pass structure as the left search, mirrored. objectFound2 is reset on
                    // each pass, so after the loop false means a clear column was found and true
                    // means every column up to 12 was blocked.
                    for (; col2 <= 12; col2++)
                    {
                        inside2 = true;
                        objectFound2 = false;
                        // Column 12 is never scanned as the connector. At col2 = 12 only the legs
                        // out to column 12 have to be empty.
                        if (col2 <= 11)
                        {
                            for (int j = row2; j <= rowEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().col == col2 && i.GetComponent<PrefabManager>().row == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }

                        }
                        // Legs in both rows, from one right of the shared column up to col2
                        // inclusive.
                        for (int m = colStart2 + 1; m <= col2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("FOUND");
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("Not found");
                            break;
                        }
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    Debug.Log("Inside = " + inside2);
                    // inside2 turns true on the first pass, and the shared column is at most 11
                    // here, so the outcome rests on objectFound2.
                    if (!objectFound2 && inside2)
                    {
                        inside2 = false;
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("obj found else of else");
                    // Neither side had an open connector column, so the pair is released.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;

                }
                // Same column, with the first tile higher (the larger row). This mirrors the case
                // above with the two clicks' roles swapped in the row bounds.
                if (ClickedObject[0].GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col &&
                    ClickedObject[1].GetComponent<PrefabManager>().row < ClickedObject[0].GetComponent<PrefabManager>().row)
                {

                    Debug.Log("top to down");
                    // Walks down from just below the first tile to just above the second,
                    // collecting blockers in the shared column.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row - 1; i > ClickedObject[1].GetComponent<PrefabManager>().row; i--)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("if");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // An empty column between them removes the pair.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("first else");

                    // First left condition
                    BetweenObjects.Clear();
                    // row and rowEnd are now the second and first tiles' rows, so the connector
                    // scans still run from the smaller row to the larger.
                    int colStart = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int rowEnd = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int row = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[0].GetComponent<PrefabManager>().col - 1;
                    bool objectFound = false;
                    bool inside = false;
                    // Left search through connector columns, with the same pass and break rules as
                    // in the mirrored case.
                    for (int k = col; k >= 1; k--)
                    {
                        inside = true;
                        objectFound = false;
                        if (k >= 2)
                        {
                            for (int j = row; j <= rowEnd; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().col == k && i.GetComponent<PrefabManager>().row == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound = true;
                                    }
                                }
                            }

                        }
                        // Legs from the candidate column up to one left of the shared column, in
                        // both tiles' rows.
                        for (int m = k; m < colStart; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("FOUND");
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("Not found");
                            break;
                        }
                    }

                    // Removes the pair if a clear column to the left was found.
                    if (!objectFound && inside)
                    {
                        inside = false;
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("first else");
                    BetweenObjects.Clear();
                    // Setup for the right search in this orientation; rows are again bounded by
                    // the second tile's row below and the first tile's row above.
                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int rowEnd2 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int row2 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int col2 = ClickedObject[0].GetComponent<PrefabManager>().col + 1;
                    bool objectFound2 = false;
                    bool inside2 = false;

                    // Each pass checks connector column col2 (up to column 11) and the two legs
                    // from one right of the shared column to col2, stopping at the first clear
                    // column.
                    for (; col2 <= 12; col2++)
                    {
                        inside2 = true;
                        objectFound2 = false;
                        if (col2 <= 11)
                        {
                            for (int j = row2; j <= rowEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().col == col2 && i.GetComponent<PrefabManager>().row == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }

                        }
                        // Legs from one right of the shared column out to col2, in both tiles'
                        // rows.
                        for (int m = colStart2 + 1; m <= col2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("col 2nd if");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("FOUND");
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("Not found");
                            break;
                        }
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    Debug.Log("Inside = " + inside2);
                    // Removes the pair if a clear column to the right was found.
                    if (!objectFound2 && inside2)
                    {
                        inside2 = false;
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("obj found else of else");
                    // Neither side was open, so the selection is released.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;

                }
                // Diagonal pair with the first tile in the higher row and the smaller column.
                // Routes, in order: two L-shapes, vertical connectors in the columns between the
                // tiles, across rows above both, across rows below both, across rows between them,
                // both rows clear to the left edge, both rows clear to the right edge, connectors
                // left of both tiles, then connectors right of both. The first open route removes
                // the pair; otherwise it is released.
                if (ClickedObject[0].GetComponent<PrefabManager>().row > ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[0].GetComponent<PrefabManager>().col < ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    Debug.Log("Right down ");

                    // First L-shape: along the first tile's row from its column + 1 to the second
                    // tile's column, then along the second tile's column from just above the
                    // second tile up to the first tile's row. Both ranges include the corner cell
                    // (first row, second column), which must be empty. Example: tiles at (5,2) and
                    // (2,6) check row 5, columns 3 to 6, and column 6, rows 3 to 5.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().col + 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().row + 1; i <= ClickedObject[0].GetComponent<PrefabManager>().row; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // No tile on either leg, so the first L-shape is open.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    BetweenObjects.Clear();
                    // Second L-shape, through the corner (second row, first column): down the
                    // first tile's column from just below it to the second tile's row, then along
                    // the second tile's row from the first column + 1 to just before the second
                    // tile. For the same tiles this checks column 2, rows 4 to 2, and row 2,
                    // columns 3 to 5.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row - 1; i >= ClickedObject[1].GetComponent<PrefabManager>().row; i--)
                    {
                        Debug.Log("Forrr");
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("inside iff");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().col + 1; i < ClickedObject[1].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("foreach");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    Debug.Log("Else");
                    // Both scans feed one list, so the pair is removed only when both legs of this
                    // L are empty.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Z-shapes with a vertical connector. col runs from one right of the first
                    // tile to the second tile's column, and each pass checks that column over the
                    // full span of rows plus the two horizontal legs that lead to it.
                    bool objectFound = false;
                    int rowStart = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[0].GetComponent<PrefabManager>().col + 1;
                    while (col <= ClickedObject[1].GetComponent<PrefabManager>().col)
                    {
                        objectFound = false;
                        // The connector column, from the first tile's row down to the second's,
                        // both included.
                        for (int j = rowStart; j >= rowEnd; j--)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Leg on the second tile's row, from the connector up to just before the
                        // second tile.
                        for (int m = col; m < ClickedObject[1].GetComponent<PrefabManager>().col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }

                        // Leg on the first tile's row, from just right of the first tile up to
                        // just before the connector. It is empty on the first pass, when the
                        // connector sits right next to the first tile.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().col + 1; m < col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart + " and " + (rowStart + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart + " and " + (rowStart + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col = col + 1;
                        Debug.Log("Row = " + col);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // A break leaves objectFound false and removes the pair. A run that goes
                    // through every column leaves it true and moves on to the next search.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Search through rows above both tiles. row2 starts one above the first
                    // (higher) tile and may reach 7; the across row is scanned only for rows 5 and
                    // below.
                    bool objectFound2 = false;
                    int rowStart2 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd2 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;

                    // Each pass checks: the across row row2 from the first column to the second
                    // (only while row2 is 5 or less), the first tile's column from above it up to
                    // row2, and the second tile's column from above it up to row2. Example: tiles
                    // at (6,2) and (3,7) start with row2 = 7, skip the across scan, find no row
                    // above 6 in column 2, and so need only column 7, rows 4 to 6, to be empty.
                    while (row2 <= 7)
                    {
                        objectFound2 = false;
                        if (row2 <= 5)
                        {
                            for (int j = colStart2; j <= colEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }

                        }
                        for (int m = rowStart2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        for (int m = rowEnd2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            objectFound2 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 + 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    // A clear row above removes the pair; a search blocked everywhere goes on to
                    // the rows below.
                    if (!objectFound2)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els222");
                    // Search through rows below both tiles. row4 starts one below the second
                    // (lower) tile and goes down to 0; the across row is scanned only for rows 2
                    // and up.
                    bool objectFound3 = false;
                    int rowStart3 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd3 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart3 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd3 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row4 = ClickedObject[1].GetComponent<PrefabManager>().row - 1;

                    // Each pass checks: the across row row4 over the column span (when row4 is at
                    // least 2), the first tile's column from row4 up to just below the first tile,
                    // and the second tile's column from row4 up to just below the second. No tiles
                    // exist in rows below 1, so passes at row4 = 1 or 0 only test those columns
                    // down to row 1.
                    while (row4 >= 0)
                    {
                        objectFound3 = false;
                        if (row4 >= 2)
                        {
                            for (int j = colStart3; j <= colEnd3; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row4 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound3 = true;
                                    }
                                }
                            }
                        }
                        for (int m = row4; m < rowStart3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row4; m < rowEnd3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row4 = row4 - 1;
                        Debug.Log("Row = " + row4);
                    }
                    Debug.Log("Obj found = " + objectFound3);
                    // Removes the pair if some row below both tiles was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Search through rows strictly between the tiles: row5 runs from just below
                    // the first tile down to just above the second. When the tiles are in
                    // neighbouring rows the loop does not run, objectFound3 keeps the true left by
                    // the previous search, and control moves on.
                    int rowStart4 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd4 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart4 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd4 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row5 = ClickedObject[0].GetComponent<PrefabManager>().row - 1;

                    while (row5 > rowEnd4)
                    {
                        objectFound3 = false;
                        // Checks the across row row5 over the full column span, the first tile's
                        // column from just below it down to row5, and the second tile's column
                        // from row5 down to just above the second tile. Example: tiles at (5,2)
                        // and (2,6) with row5 = 4 check row 4, columns 2 to 6, column 2 at row 4,
                        // and column 6, rows 4 and 3.
                        for (int j = colStart4; j <= colEnd4; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().row == row5 && i.GetComponent<PrefabManager>().col == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = rowStart4 - 1; m >= row5; m--)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row5; m > rowEnd4; m--)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart4 + " and " + (rowStart4 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart4 + " and " + (rowStart4 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row5 = row5 - 1;
                        Debug.Log("Row = " + colStart4);
                    }
                    // Removes the pair if a crossing row between them was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    // Left-edge test: looks for any tile in the first tile's row to its left and
                    // any tile in the second tile's row to its left. If both rows are empty out to
                    // column 1, the pair is removed without checking anything beyond column 1.
                    bool objectFound7 = false;
                    for (int i = 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(j);
                                objectFound7 = true;
                            }
                        }
                    }
                    for (int i = 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if work");
                                BetweenObjects.Add(j);
                                objectFound7 = true;
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound7);
                    // objectFound7 was never set by either scan, so both rows are empty on the
                    // left.
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    objectFound7 = false;

                    // Right-edge counterpart: both rows must be empty from just right of each tile
                    // up to column 12. The flag is reset first, since it still holds true from the
                    // left-edge test.
                    for (int j = ClickedObject[0].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(i);
                                objectFound7 = true;
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if workss");
                                BetweenObjects.Add(i);
                                objectFound7 = true;
                            }
                        }
                    }
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els");

                    int rowStart8 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd8 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart8 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd8 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    // Connectors left of both tiles. col9 goes from one left of the first tile
                    // down to 1, and each connector spans the rows from the second tile's to the
                    // first's. If the first tile is in column 1 the loop does not run, and
                    // objectFound keeps the true it held from the column-connector search.
                    int col9 = ClickedObject[0].GetComponent<PrefabManager>().col - 1;

                    while (col9 >= 1)
                    {
                        objectFound = false;
                        for (int j = rowStart8; j <= rowEnd8; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col9 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Legs from the connector to just left of each tile, in each tile's row.
                        // The second tile's leg also runs across the columns between the two
                        // tiles.
                        for (int m = col9; m < colStart8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = col9; m < colEnd8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col9 = col9 - 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // A break on a clear left column removes the pair.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els 222");

                    int rowStart9 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd9 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart9 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd9 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    // Connectors right of both tiles. col10 goes from one right of the second tile
                    // up to 12; if that tile is in column 12 the loop is skipped and objectFound
                    // stays true.
                    int col10 = ClickedObject[1].GetComponent<PrefabManager>().col + 1;

                    while (col10 <= 12)
                    {
                        objectFound = false;
                        for (int j = rowStart9; j <= rowEnd9; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col10 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works 2");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Legs from just right of each tile out to the connector. The first tile's
                        // leg also runs across the columns between the two tiles.
                        for (int m = colStart9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if 2");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = colEnd9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if 2");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col10 = col10 + 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Removes the pair if a clear right column was found.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els 2222");
                    // All ten route tests were blocked, so the pair is released.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Diagonal pair with the first tile in the lower row and the larger column. This
                // mirrors the previous case with the same ten route tests in the same order, the
                // two tiles' roles swapped so that every range still climbs from the smaller
                // index.
                if (ClickedObject[0].GetComponent<PrefabManager>().row < ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[0].GetComponent<PrefabManager>().col > ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    Debug.Log("right down reverse");
                    /*Here we check that Right down direction objects */
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().col + 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col; i++)
                    {
                        // First L-shape, through the corner (second row, first column): along the
                        // second tile's row from just right of it to the first tile's column, then
                        // up the first tile's column from just above the first tile to the second
                        // tile's row. Example: tiles at (2,6) and (5,2) check row 5, columns 3 to
                        // 6, and column 6, rows 3 to 5.
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row + 1; i <= ClickedObject[1].GetComponent<PrefabManager>().row; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // Both legs are empty, so this L-shape is open.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    BetweenObjects.Clear();
                    // Second L-shape, through the corner (first row, second column): the second
                    // tile's column from the first tile's row up to just below the second tile,
                    // then the first tile's row from the second tile's column up to just before
                    // the first tile. Same example: column 2, rows 2 to 4, and row 2, columns 2 to
                    // 5.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row; i < ClickedObject[1].GetComponent<PrefabManager>().row; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().col; i < ClickedObject[0].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // Removes the pair when both legs of the second L are empty.
                    if (BetweenObjects.Count == 0)
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Connectors in the columns between the tiles. col runs from one right of the
                    // second tile up to the first tile's column, and each connector spans from the
                    // second tile's row down to the first's.
                    bool objectFound = false;
                    int rowStart = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[1].GetComponent<PrefabManager>().col + 1;
                    while (col <= ClickedObject[0].GetComponent<PrefabManager>().col)
                    {
                        objectFound = false;
                        for (int j = rowStart; j >= rowEnd; j--)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Leg on the first tile's row, from the connector up to just before the
                        // first tile.
                        for (int m = col; m < ClickedObject[0].GetComponent<PrefabManager>().col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        // Leg on the second tile's row, from just right of the second tile up to
                        // just before the connector.
                        for (int m = ClickedObject[1].GetComponent<PrefabManager>().col + 1; m < col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart + " and " + (rowStart + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart + " and " + (rowStart + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col = col + 1;
                        Debug.Log("Row = " + col);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // A clear connector column removes the pair.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els");
                    // Rows above both tiles. row2 starts one above the second (higher) tile;
                    // across rows are scanned from the smaller column colEnd2 up to colStart2, and
                    // only for rows 5 and below.
                    bool objectFound2 = false;
                    int rowStart2 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd2 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[1].GetComponent<PrefabManager>().row + 1;

                    while (row2 <= 7)
                    {
                        objectFound2 = false;
                        if (row2 <= 5)
                        {
                            for (int j = colEnd2; j <= colStart2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }
                        }
                        // Legs: the first tile's column from just above it up to row2, then the
                        // second tile's column from just above it up to row2.
                        for (int m = rowStart2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        for (int m = rowEnd2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            objectFound2 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 + 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    // Removes the pair if a row above both tiles was clear.
                    if (!objectFound2)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els222");
                    // Rows below both tiles. row4 starts one below the first (lower) tile and goes
                    // down to 0, with the across row scanned only for rows 2 and up.
                    bool objectFound3 = false;
                    int rowStart3 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd3 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart3 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd3 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row4 = ClickedObject[0].GetComponent<PrefabManager>().row - 1;

                    while (row4 >= 0)
                    {
                        objectFound3 = false;
                        if (row4 >= 2)
                        {
                            for (int j = colEnd3; j <= colStart3; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row4 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound3 = true;
                                    }
                                }
                            }
                        }
                        // Legs from row4 up to just below each tile, in the first and second
                        // tiles' columns in turn.
                        for (int m = row4; m < rowStart3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row4; m < rowEnd3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row4 = row4 - 1;
                        Debug.Log("Row = " + row4);
                    }
                    Debug.Log("Obj found = " + objectFound3);
                    // Removes the pair if a row below both tiles was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els");
                    // Rows strictly between the tiles, climbing from just above the first tile to
                    // just below the second. For neighbouring rows the loop is skipped, and
                    // objectFound3 keeps the true from the previous search.
                    int rowStart4 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd4 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart4 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd4 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row5 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;
                    while (row5 < ClickedObject[1].GetComponent<PrefabManager>().row)
                    {
                        objectFound3 = false;
                        for (int j = colEnd4; j <= colStart4; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().row == row5 && i.GetComponent<PrefabManager>().col == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound3 = true;
                                }
                            }
                        }
                        // The first tile's column from just above it up to row5, and the second
                        // tile's column from row5 up to just below the second tile.
                        for (int m = rowStart4 + 1; m <= row5; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row5; m < rowEnd4; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart4 + " and " + (rowStart4 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart4 + " and " + (rowStart4 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row5 = row5 + 1;
                        Debug.Log("Row = " + colStart4);
                    }
                    // Removes the pair if a crossing row between them was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    // Left-edge test for both tiles' rows: any tile left of either tile sets the
                    // flag.
                    bool objectFound7 = false;
                    for (int i = 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(j);
                                objectFound7 = true;
                            }
                        }
                    }
                    for (int i = 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if work");
                                BetweenObjects.Add(j);
                                objectFound7 = true;
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound7);
                    // Both rows are empty out to column 1, so the pair is removed.
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    objectFound7 = false;

                    // Right-edge test: the flag is reset, then both rows are scanned from just
                    // right of each tile to column 12.
                    for (int j = ClickedObject[0].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(i);
                                objectFound7 = true;
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if workss");
                                BetweenObjects.Add(i);
                                objectFound7 = true;
                            }
                        }
                    }
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els");

                    // Connectors left of both tiles. col9 starts one left of the second tile,
                    // which has the smaller column here. If that tile is in column 1 the loop is
                    // skipped and objectFound7 keeps the true from the right-edge test.
                    int rowStart8 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd8 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart8 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd8 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int col9 = ClickedObject[1].GetComponent<PrefabManager>().col - 1;

                    while (col9 >= 1)
                    {
                        objectFound7 = false;
                        for (int j = rowStart8; j <= rowEnd8; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col9 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound7 = true;
                                }
                            }
                        }
                        // Legs from the connector to just before each tile. The first tile's leg
                        // also covers the columns between the two tiles.
                        for (int m = col9; m < colStart8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound7 = true;
                                }
                            }
                        }
                        for (int m = col9; m < colEnd8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound7 = true;
                                }
                            }
                        }
                        if (objectFound7)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound7 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col9 = col9 - 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound7);
                    // A break on a clear column to the left removes the pair.
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els 222");

                    // Connectors right of both tiles, starting one right of the first tile, which
                    // has the larger column. If that tile is in column 12 the loop is skipped and
                    // objectFound7 stays true.
                    int rowStart9 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd9 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart9 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd9 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int col10 = ClickedObject[0].GetComponent<PrefabManager>().col + 1;

                    while (col10 <= 12)
                    {
                        objectFound7 = false;
                        for (int j = rowStart9; j <= rowEnd9; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col10 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works 2");
                                    BetweenObjects.Add(i);
                                    objectFound7 = true;
                                }
                            }
                        }
                        // Legs from just right of each tile out to the connector col10, in each
                        // tile's own row.
                        for (int m = colStart9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if 2");
                                    BetweenObjects.Add(n);
                                    objectFound7 = true;
                                }
                            }
                        }
                        for (int m = colEnd9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if 2");
                                    BetweenObjects.Add(n);
                                    objectFound7 = true;
                                }
                            }
                        }
                        if (objectFound7)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound7 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col10 = col10 + 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound7);
                    // Removes the pair if a clear column to the right was found.
                    if (!objectFound7)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    Debug.Log("els 2222");
                    // No route was open, so both tiles are released.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Diagonal pair with the first tile in the lower row and the smaller column. The
                // order differs from the other diagonals: two L-shapes, connectors in the columns
                // between, both columns clear up to row 6, both clear down to row 1, across rows
                // between the tiles, connectors to the left, connectors to the right, both rows
                // clear to the left edge, both clear to the right edge, across rows above, then
                // across rows below.
                if (ClickedObject[0].GetComponent<PrefabManager>().row < ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[0].GetComponent<PrefabManager>().col < ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    Debug.Log("Right up");
                    // First L-shape, through the corner (first row, second column): along the
                    // first tile's row from just right of it to the second column, then down the
                    // second column from just below the second tile to the first row. Example:
                    // tiles at (2,3) and (5,8) check row 2, columns 4 to 8, and column 8, rows 4
                    // to 2.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().col + 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().row - 1; i >= ClickedObject[0].GetComponent<PrefabManager>().row; i--)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // Both legs are empty, so this L-shape is open.
                    if (BetweenObjects.Count == 0)
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    BetweenObjects.Clear();
                    // Second L-shape, through the corner (second row, first column): up the first
                    // tile's column from just above it to the second row, then along the second
                    // row from the first column to just before the second tile. Same example:
                    // column 3, rows 3 to 5, and row 5, columns 3 to 7.
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row + 1; i <= ClickedObject[1].GetComponent<PrefabManager>().row; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("inside iff");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().col; i < ClickedObject[1].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    Debug.Log("Else");
                    // Removes the pair when both legs of the second L are empty.
                    if (BetweenObjects.Count == 0)
                    {
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    bool objectFound = false;
                    int rowStart = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[0].GetComponent<PrefabManager>().col + 1;
                    // Connectors in the columns from one right of the first tile up to the second
                    // tile's column, each spanning the rows from the first tile's row up to the
                    // second's.
                    while (col <= ClickedObject[1].GetComponent<PrefabManager>().col)
                    {
                        objectFound = false;
                        for (int j = rowStart; j <= rowEnd; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Leg on the second tile's row, from the connector up to just before the
                        // second tile.
                        for (int m = col; m < ClickedObject[1].GetComponent<PrefabManager>().col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        // Leg on the first tile's row, from just right of the first tile up to
                        // just before the connector.
                        for (int m = ClickedObject[0].GetComponent<PrefabManager>().col + 1; m < col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart + " and " + (rowStart + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart + " and " + (rowStart + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col = col + 1;
                        Debug.Log("Row = " + col);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // A break on a clear column removes the pair.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    // Top-edge test: both tiles' columns must be empty from just above each tile
                    // up to row 6. A tile already in row 6 has an empty scan range, so only the
                    // other column can set the flag.
                    objectFound = false;
                    if (ClickedObject[0].GetComponent<PrefabManager>().row == 6 && ClickedObject[1].GetComponent<PrefabManager>().row == 6)
                    {
                        objectFound = false;
                    }
                    else
                    {
                        for (int j = ClickedObject[0].GetComponent<PrefabManager>().row + 1; j <= 6; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 0 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().row + 1; j <= 6; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                            {
                                Debug.Log("if works in 1 click");
                                BetweenObjects.Add(i);
                                objectFound = true;
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Neither column has a tile above, so the pair is removed.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    // Bottom-edge test: both tiles' columns must be empty from just below each
                    // tile down to row 1. A tile in row 1 has an empty range, so only the other
                    // tile's column decides.
                    objectFound = false;
                    if (ClickedObject[0].GetComponent<PrefabManager>().row == 1 && ClickedObject[1].GetComponent<PrefabManager>().row == 1)
                    {
                        objectFound = false;
                    }
                    else
                    {
                        for (int j = ClickedObject[0].GetComponent<PrefabManager>().row - 1; j >= 1; j--)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 0 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int j = ClickedObject[1].GetComponent<PrefabManager>().row - 1; j >= 1; j--)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 1 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                    }
                    // Both columns are empty downward, so the pair is removed.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Rows strictly between the tiles. row6 climbs from just above the first tile
                    // to just below the second, and the across rows span from the first column to
                    // the second. For neighbouring rows the loop is skipped and objectFound keeps
                    // the true from the bottom-edge test.
                    int rowStart5 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd5 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart5 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd5 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row6 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;
                    while (row6 < ClickedObject[1].GetComponent<PrefabManager>().row)
                    {
                        objectFound = false;
                        for (int j = colStart5; j <= colEnd5; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().row == row6 && i.GetComponent<PrefabManager>().col == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // The first tile's column from just above it up to row6, then the second
                        // tile's column from row6 up to just below the second tile.
                        for (int m = rowStart5 + 1; m <= row6; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = row6; m < rowEnd5; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart + " and " + (rowStart + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart + " and " + (rowStart + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row6 = row6 + 1;
                        Debug.Log("Row = " + col);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Removes the pair if a crossing row between them was clear.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    int rowStart8 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd8 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart8 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd8 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    // Connectors left of both tiles. col9 starts one left of the first tile (the
                    // smaller column) and goes down to 1, each connector spanning the rows from
                    // the first tile's up to the second's. When the first tile is in column 1 the
                    // loop is skipped and objectFound stays true.
                    int col9 = ClickedObject[0].GetComponent<PrefabManager>().col - 1;
                    while (col9 >= 1)
                    {
                        objectFound = false;
                        for (int j = rowStart8; j <= rowEnd8; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col9 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Legs from the connector to just before each tile. The second tile's leg
                        // also crosses the columns between the two tiles.
                        for (int m = col9; m < colStart8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = col9; m < colEnd8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col9 = col9 - 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Removes the pair if a clear column to the left was found.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els 2");
                    int rowStart9 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd9 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart9 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd9 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    // Connectors right of both tiles. col10 starts one right of the second tile
                    // and goes up to 12; if that tile is in column 12 the loop is skipped with
                    // objectFound still true.
                    int col10 = ClickedObject[1].GetComponent<PrefabManager>().col + 1;
                    while (col10 <= 12)
                    {
                        objectFound = false;
                        for (int j = rowStart9; j <= rowEnd9; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col10 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works 2");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        // Legs from just right of each tile out to col10. The first tile's leg
                        // also passes the columns between the two tiles.
                        for (int m = colStart9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if 2");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = colEnd9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if 2");
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col10 = col10 + 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Removes the pair if a clear column to the right was found.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    // Left-edge test for both rows: any tile to the left of either clicked tile in
                    // its row sets the flag.
                    objectFound = false;
                    for (int i = 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(j);
                                objectFound = true;
                            }
                        }
                    }
                    for (int i = 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if work");
                                BetweenObjects.Add(j);
                                objectFound = true;
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // Both rows are empty out to column 1, so the pair is removed.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    // Right-edge test: both rows must be empty from just right of each tile to
                    // column 12.
                    objectFound = false;
                    for (int j = ClickedObject[0].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(i);
                                objectFound = true;
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if workss");
                                BetweenObjects.Add(i);
                                objectFound = true;
                            }
                        }
                    }
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // Rows above both tiles. row2 starts one above the second (higher) tile and
                    // may reach 7; the across row is scanned only for rows 5 and below.
                    bool objectFound2 = false;
                    int rowStart2 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd2 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[1].GetComponent<PrefabManager>().row + 1;

                    while (row2 <= 7)
                    {
                        objectFound2 = false;
                        if (row2 <= 5)
                        {
                            for (int j = colStart2; j <= colEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }
                        }
                        // Legs: the first tile's column from just above it up to row2, which also
                        // covers the rows level with the second tile, and the second tile's column
                        // from just above it up to row2.
                        for (int m = rowStart2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        for (int m = rowEnd2 + 1; m <= row2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            objectFound2 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 + 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    // Removes the pair if a row above both tiles was clear.
                    if (!objectFound2)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els222");
                    bool objectFound3 = false;
                    int rowStart3 = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int rowEnd3 = ClickedObject[1].GetComponent<PrefabManager>().row;

                    int colStart3 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd3 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    // Rows below both tiles. row4 starts one below the first (lower) tile and goes
                    // down to 0, with across rows scanned only for rows 2 and up.
                    int row4 = ClickedObject[0].GetComponent<PrefabManager>().row - 1;

                    while (row4 >= 0)
                    {
                        objectFound3 = false;
                        if (row4 >= 2)
                        {
                            for (int j = colStart3; j <= colEnd3; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row4 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound3 = true;
                                    }
                                }
                            }
                        }
                        // Legs from row4 up to just below each tile, in each tile's column.
                        for (int m = row4; m < rowStart3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row4; m < rowEnd3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd3 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row4 = row4 - 1;
                        Debug.Log("Row = " + row4);
                    }
                    Debug.Log("Obj found = " + objectFound3);
                    // Removes the pair if a row below both tiles was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("obj found else of else");
                    // Every route test for this pair was blocked, so the selection is released.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Diagonal pair with the first tile in the higher row and the larger column.
                // Order: two L-shapes, connectors between, rows below both, both columns clear up
                // to row 6, both clear down to row 1, rows between the tiles, connectors to the
                // left, connectors to the right, the left edge, the right edge, then rows above.
                if (ClickedObject[0].GetComponent<PrefabManager>().row > ClickedObject[1].GetComponent<PrefabManager>().row &&
                    ClickedObject[0].GetComponent<PrefabManager>().col > ClickedObject[1].GetComponent<PrefabManager>().col)
                {
                    Debug.Log("Right up reverse");
                    /*Here we check that Right up direction objects */
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().col + 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col; i++)
                    {
                        // First L-shape, through the corner (second row, first column): the second
                        // tile's row from just right of it up to the first column, then the first
                        // tile's column from just below it down to the second row. Example: tiles
                        // at (5,8) and (2,3) check row 2, columns 4 to 8, and column 8, rows 4 to
                        // 2.
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("IF");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[0].GetComponent<PrefabManager>().row - 1; i >= ClickedObject[1].GetComponent<PrefabManager>().row; i--)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("Second IF");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    // Both legs are empty, so this L-shape is open.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    BetweenObjects.Clear();
                    // Second L-shape, through the corner (first row, second column): the second
                    // tile's column from just above it up to the first row, then the first row
                    // from the second column up to just before the first tile. Same example:
                    // column 3, rows 3 to 5, and row 5, columns 3 to 7.
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().row + 1; i <= ClickedObject[0].GetComponent<PrefabManager>().row; i++)
                    {
                        Debug.Log("Forrr");
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && j.GetComponent<PrefabManager>().row == i)
                            {
                                Debug.Log("inside iff");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    for (int i = ClickedObject[1].GetComponent<PrefabManager>().col; i < ClickedObject[0].GetComponent<PrefabManager>().col; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("foreach");
                                BetweenObjects.Add(j);
                            }
                        }
                    }
                    Debug.Log("Else");
                    // Removes the pair when both legs of the second L are empty.
                    if (BetweenObjects.Count == 0)
                    {
                        Debug.Log("Object Destroyed");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    bool objectFound = false;
                    int rowStart = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd = ClickedObject[0].GetComponent<PrefabManager>().row;
                    int col = ClickedObject[1].GetComponent<PrefabManager>().col + 1;
                    // Connectors in the columns from one right of the second tile up to the first
                    // tile's column, each spanning the rows from the second tile's up to the
                    // first's, with legs on both rows leading to it.
                    while (col <= ClickedObject[0].GetComponent<PrefabManager>().col)
                    {
                        objectFound = false;
                        for (int j = rowStart; j <= rowEnd; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = col; m < ClickedObject[0].GetComponent<PrefabManager>().col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        for (int m = ClickedObject[1].GetComponent<PrefabManager>().col + 1; m < col; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[1].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound = true;
                                }
                            }
                        }
                        if (objectFound)
                        {
                            Debug.Log("Objects found between rows " + rowStart + " and " + (rowStart + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart + " and " + (rowStart + 1));
                            objectFound = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col = col + 1;
                        Debug.Log("Row = " + col);
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // A break on a clear connector column removes the pair.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els222");
                    bool objectFound2 = false;
                    int rowStart2 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd2 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart2 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int colEnd2 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int row2 = ClickedObject[1].GetComponent<PrefabManager>().row - 1;

                    // Rows below both tiles. row2 starts one below the second (lower) tile and
                    // goes down to 0; it scans the across row from the second column to the first
                    // only for rows 2 and up, plus each tile's column from row2 up to just below
                    // that tile.
                    while (row2 >= 0)
                    {
                        objectFound2 = false;
                        if (row2 >= 2)
                        {
                            for (int j = colStart2; j <= colEnd2; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row2 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound2 = true;
                                    }
                                }
                            }
                        }
                        for (int m = row2; m < rowStart2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        for (int m = row2; m < rowEnd2; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd2 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    BetweenObjects.Add(n);
                                    objectFound2 = true;
                                }
                            }
                        }
                        if (objectFound2)
                        {
                            Debug.Log("Objects found between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart2 + " and " + (rowStart2 + 1));
                            objectFound2 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row2 = row2 - 1;
                        Debug.Log("Row = " + row2);
                    }
                    Debug.Log("Obj found = " + objectFound2);
                    // Removes the pair if a row below both tiles was clear.
                    if (!objectFound2)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    // Top-edge test: the columns above both tiles must be empty through row 6. A
                    // tile in row 6 has nothing above it, so no scan runs for it.
                    objectFound = false;
                    if (ClickedObject[0].GetComponent<PrefabManager>().row == 6)
                    {
                        objectFound = false;
                    }
                    else
                    {
                        for (int j = ClickedObject[0].GetComponent<PrefabManager>().row + 1; j <= 6; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 0 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                    }
                    if (ClickedObject[1].GetComponent<PrefabManager>().row == 6)
                    {
                        objectFound = false;
                    }
                    else
                    {
                        for (int j = ClickedObject[1].GetComponent<PrefabManager>().row + 1; j <= 6; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 1 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound);
                    // No tile above either one, so the pair is removed.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    // Bottom-edge test: both columns must be empty from just below each tile down
                    // to row 1. Here the second tile's scan sits outside the else and runs in
                    // every case.
                    objectFound = false;
                    if (ClickedObject[0].GetComponent<PrefabManager>().row == 1 && ClickedObject[1].GetComponent<PrefabManager>().row == 1)
                    {
                        objectFound = false;
                    }
                    else
                    {
                        for (int j = ClickedObject[0].GetComponent<PrefabManager>().row - 1; j >= 1; j--)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works in 0 click");
                                    BetweenObjects.Add(i);
                                    objectFound = true;
                                }
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().row - 1; j >= 1; j--)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && i.GetComponent<PrefabManager>().row == j)
                            {
                                Debug.Log("if works in 1 click");
                                BetweenObjects.Add(i);
                                objectFound = true;
                            }
                        }
                    }
                    // Both columns are empty downward, so the pair is removed.
                    if (!objectFound)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    bool objectFound3 = false;
                    int rowStart3 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd3 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart3 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int colEnd3 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int row4 = ClickedObject[1].GetComponent<PrefabManager>().row + 1;
                    // Rows between the tiles. row4 climbs from just above the second (lower) tile
                    // up to the first tile's row, scanning the across row from the second column
                    // to the first, the second tile's column from just above it up to row4, and
                    // the first tile's column from row4 up to just below it.
                    while (row4 <= ClickedObject[0].GetComponent<PrefabManager>().row)
                    {
                        objectFound3 = false;
                        for (int j = colEnd3; j <= colStart3; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().row == row4 && i.GetComponent<PrefabManager>().col == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = rowStart3 + 1; m <= row4; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[1].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        for (int m = row4; m < rowEnd3; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == ClickedObject[0].GetComponent<PrefabManager>().col && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound3 = true;
                                }
                            }
                        }
                        if (objectFound3)
                        {
                            Debug.Log("Objects found between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart3 + " and " + (rowStart3 + 1));
                            objectFound3 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row4 = row4 + 1;
                        Debug.Log("Row = " + colStart3);
                    }
                    Debug.Log("Obj found = " + objectFound3);
                    // Removes the pair if a crossing row was clear.
                    if (!objectFound3)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els");
                    // objectFound4 starts as true so that, if the second tile is in column 1 and
                    // the loop below is skipped, control goes on to the next search. Connectors
                    // run leftward from one left of the second tile, which has the smaller column,
                    // down to 1, each spanning the rows from the second tile's up to the first's.
                    bool objectFound4 = true;
                    int rowStart8 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd8 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart8 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int colEnd8 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int col9 = ClickedObject[1].GetComponent<PrefabManager>().col - 1;
                    while (col9 >= 1)
                    {
                        objectFound4 = false;
                        for (int j = rowStart8; j <= rowEnd8; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col9 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works");
                                    BetweenObjects.Add(i);
                                    objectFound4 = true;
                                }
                            }
                        }
                        for (int m = col9; m < colStart8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if");
                                    BetweenObjects.Add(n);
                                    objectFound4 = true;
                                }
                            }
                        }
                        for (int m = col9; m < colEnd8; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if");
                                    BetweenObjects.Add(n);
                                    objectFound4 = true;
                                }
                            }
                        }
                        if (objectFound4)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound4 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col9 = col9 - 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound4);
                    // Removes the pair if a clear column to the left was found.
                    if (!objectFound4)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els 2");
                    int rowStart9 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd9 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart9 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int colEnd9 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    // Connectors right of both tiles. col10 starts one right of the first tile
                    // (the larger column) and goes up to 12; if that tile is in column 12 the loop
                    // is skipped and objectFound4 stays true.
                    int col10 = ClickedObject[0].GetComponent<PrefabManager>().col + 1;
                    while (col10 <= 12)
                    {
                        objectFound4 = false;
                        for (int j = rowStart9; j <= rowEnd9; j++)
                        {
                            foreach (GameObject i in AllGeneratedObjects)
                            {
                                if (i.GetComponent<PrefabManager>().col == col10 && i.GetComponent<PrefabManager>().row == j)
                                {
                                    Debug.Log("if works 2");
                                    BetweenObjects.Add(i);
                                    objectFound4 = true;
                                }
                            }
                        }
                        for (int m = colStart9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("second if 2");
                                    BetweenObjects.Add(n);
                                    objectFound4 = true;
                                }
                            }
                        }
                        for (int m = colEnd9 + 1; m <= col10; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && n.GetComponent<PrefabManager>().col == m)
                                {
                                    Debug.Log("third if 2");
                                    BetweenObjects.Add(n);
                                    objectFound4 = true;
                                }
                            }
                        }
                        if (objectFound4)
                        {
                            Debug.Log("Objects found between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart8 + " and " + (rowStart8 + 1));
                            objectFound4 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        col10 = col10 + 1;
                        Debug.Log("Row = " + colStart8);
                    }
                    Debug.Log("Obj found = " + objectFound4);
                    // Removes the pair if a clear column to the right was found.
                    if (!objectFound4)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    // Left-edge test reusing objectFound4: both tiles' rows must be empty from
                    // column 1 up to just before each tile.
                    objectFound4 = false;
                    for (int i = 1; i <= ClickedObject[0].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(j);
                                objectFound4 = true;
                            }
                        }
                    }
                    for (int i = 1; i <= ClickedObject[1].GetComponent<PrefabManager>().col - 1; i++)
                    {
                        foreach (GameObject j in AllGeneratedObjects)
                        {
                            if (j.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && j.GetComponent<PrefabManager>().col == i)
                            {
                                Debug.Log("if work");
                                BetweenObjects.Add(j);
                                objectFound4 = true;
                            }
                        }
                    }
                    Debug.Log("Obj found = " + objectFound4);
                    if (!objectFound4)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("Else 22");
                    // Right-edge test: both rows must be empty from just right of each tile up to
                    // column 12.
                    objectFound4 = false;
                    for (int j = ClickedObject[0].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[0].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if works in 0 click");
                                BetweenObjects.Add(i);
                                objectFound4 = true;
                            }
                        }
                    }
                    for (int j = ClickedObject[1].GetComponent<PrefabManager>().col + 1; j <= 12; j++)
                    {
                        foreach (GameObject i in AllGeneratedObjects)
                        {
                            if (i.GetComponent<PrefabManager>().row == ClickedObject[1].GetComponent<PrefabManager>().row && i.GetComponent<PrefabManager>().col == j)
                            {
                                Debug.Log("if workss");
                                BetweenObjects.Add(i);
                                objectFound4 = true;
                            }
                        }
                    }
                    if (!objectFound4)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }

                    // Last search, through rows above both tiles. row6 starts one above the first
                    // (higher) tile and may reach 7. The across row, from the second column to the
                    // first, is scanned only for rows 5 and below, and the legs run in each tile's
                    // column from just above it up to row6.
                    bool objectFound5 = false;
                    int rowStart5 = ClickedObject[1].GetComponent<PrefabManager>().row;
                    int rowEnd5 = ClickedObject[0].GetComponent<PrefabManager>().row;

                    int colStart5 = ClickedObject[1].GetComponent<PrefabManager>().col;
                    int colEnd5 = ClickedObject[0].GetComponent<PrefabManager>().col;
                    int row6 = ClickedObject[0].GetComponent<PrefabManager>().row + 1;

                    while (row6 <= 7)
                    {
                        objectFound5 = false;
                        if (row6 <= 5)
                        {
                            for (int j = colStart5; j <= colEnd5; j++)
                            {
                                foreach (GameObject i in AllGeneratedObjects)
                                {
                                    if (i.GetComponent<PrefabManager>().row == row6 && i.GetComponent<PrefabManager>().col == j)
                                    {
                                        Debug.Log("if condition works");
                                        BetweenObjects.Add(i);
                                        objectFound5 = true;
                                    }
                                }
                            }
                        }
                        for (int m = rowStart5 + 1; m <= row6; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colStart5 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    BetweenObjects.Add(n);
                                    objectFound5 = true;
                                }
                            }
                        }
                        for (int m = rowEnd5 + 1; m <= row6; m++)
                        {
                            foreach (GameObject n in AllGeneratedObjects)
                            {
                                if (n.GetComponent<PrefabManager>().col == colEnd5 && n.GetComponent<PrefabManager>().row == m)
                                {
                                    Debug.Log("if condition works");
                                    Debug.Log("Col " + m);
                                    Debug.Log("Col " + ClickedObject[0].GetComponent<PrefabManager>().row);
                                    BetweenObjects.Add(n);
                                    objectFound5 = true;
                                }
                            }
                        }
                        if (objectFound5)
                        {
                            Debug.Log("Objects found between rows " + rowStart5 + " and " + (rowStart5 + 1));
                            BetweenObjects.Clear();
                        }
                        else
                        {
                            Debug.Log("No objects between rows " + rowStart5 + " and " + (rowStart5 + 1));
                            objectFound5 = false;
                            break; // If no object is found in the next pair of rows, exit the loop
                        }
                        row6 = row6 + 1;
                        Debug.Log("Row = " + row6);
                    }
                    Debug.Log("Obj found = " + objectFound5);
                    // Removes the pair if a row above both tiles was clear.
                    if (!objectFound5)
                    {
                        Debug.Log("No objects found between any rows in if");
                        Destroy(ClickedObject[0]);
                        Destroy(ClickedObject[1]);
                        AllGeneratedObjects.Remove(ClickedObject[0]);
                        AllGeneratedObjects.Remove(ClickedObject[1]);
                        SelectedGeneratedObjects.Remove(ClickedObject[0]);
                        SelectedGeneratedObjects.Remove(ClickedObject[1]);
                        ClickedObject.Clear();
                        BetweenObjects.Clear();
                        return;
                    }
                    Debug.Log("els 22");
                    Debug.Log("obj found else of else");
                    // Every route test was blocked, so both tiles stay and the selection is
                    // undone.
                    ClickedObject[0].GetComponent<Button>().interactable = true;
                    ClickedObject[1].GetComponent<Button>().interactable = true;
                    ClickedObject[0].GetComponent<Image>().color = Color.white;
                    ClickedObject[1].GetComponent<Image>().color = Color.white;
                    ClickedObject.Clear();
                    BetweenObjects.Clear();
                    return;
                }
                // Matching sprites that fit none of the shape tests above are released the same
                // way as a blocked pair.
                ClickedObject[0].GetComponent<Button>().interactable = true;
                ClickedObject[1].GetComponent<Button>().interactable = true;
                ClickedObject[0].GetComponent<Image>().color = Color.white;
                ClickedObject[1].GetComponent<Image>().color = Color.white;
                ClickedObject.Clear();
                return;
            }
            // Different sprites: both tiles are re-enabled and set to white, and nothing is
            // removed.
            Debug.Log("else");
            ClickedObject[0].GetComponent<Button>().interactable = true;
            ClickedObject[1].GetComponent<Button>().interactable = true;
            ClickedObject[0].GetComponent<Image>().color = Color.white;
            ClickedObject[1].GetComponent<Image>().color = Color.white;
            ClickedObject.Clear();
            return;
        }
        // First click of a pair. Its button is disabled so the same tile cannot be chosen as the
        // second one, and the root Image is tinted cyan to show the selection. The sprite sits on
        // child 0's Image, so the tint does not affect the sprite comparison.
        Debug.Log("first else");
        g.GetComponent<Button>().interactable = false;
        g.GetComponent<Image>().color = Color.cyan;
    }
}
