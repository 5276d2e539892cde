/*
 * Sets the callback shape for a board click, which receives the clicked column and row.
 */
using UnityEngine;


public delegate void ChessboardOnClick(int col, int row);
