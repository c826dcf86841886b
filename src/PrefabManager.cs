/*
 * Holds a tile's one-based board row and column, as the tests check.
 */
using UnityEngine;

public class PrefabManager : MonoBehaviour
{
    public int row;
    public int col;
}
