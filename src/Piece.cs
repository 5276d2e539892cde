/*
 * Board point record: column, row, a count that defaults to -1 and a stone type that defaults to
 * None.
 */
using UnityEngine;
public struct Piece{
	public int Col;
	public int Row;
	public int GOCount;
	public PieceType PieceType;
	public Piece(int col,int row){
		GOCount = -1;
		Col = col;
		Row = row;
		PieceType = PieceType.None;
	}


}
