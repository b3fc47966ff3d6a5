using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Norvatec.Nessy.Misc.Utils
{
	/// <summary>
	/// A generic representation of a matrix data structure.
	/// </summary>
	/// <typeparam name="TCell">The type of the matrix cells.</typeparam>
	public sealed class Matrix<TCell>
	{
		/// <summary>
		/// Indexed as column first: each inner array holds one column of length RowCount.
		/// </summary>
		private readonly TCell[][] _cells;

		/// <summary>
		/// Gets or sets the cell data at the given <paramref name="column"/> and
		/// <paramref name="row"/>.
		/// </summary>
		/// <param name="column">The column position in this matrix.</param>
		/// <param name="row">The row position in this matrix.</param>
		/// <returns>The value in this matrix at the given <paramref name="column"/>
		/// and <paramref name="row"/>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1023:IndexersShouldNotBeMultidimensional", Justification = "It is natural for a Matrix to expressed like this.")]
		public TCell this[int column, int row]
		{
			get
			{
				CheckBounds(column, row);
				return _cells[column][row];
			}
			set
			{
				CheckBounds(column, row);
				_cells[column][row] = value;				
			}
		}

		/// <summary>
		/// Gets the number of columns in this matrix.
		/// </summary>
		public int ColumnCount
		{
			get
			{
				return _cells.Length;
			}
		}

		/// <summary>
		/// Gets the number of rows in this matrix.
		/// </summary>
		public int RowCount
		{
			get
			{
				// Reads column 0, which the constructor always creates because columns must be at
				// least 1.
				return _cells[0].Length;
			}
		}

		/// <summary>
		/// Initializes an instance of the <see cref="Matrix{TCell}"/> class with the given
		/// number of <paramref name="columns"/> and <paramref name="rows"/>.
		/// </summary>
		/// <param name="columns">The number of columns this matrix should have. Must be larger than 0.</param>
		/// <param name="rows">The number of rows this matrix should have. Must be larger than 0.</param>
		public Matrix(int columns, int rows)
		{
			if(columns <= 0) throw new ArgumentException("The number of columns in a matrix must be larger than zero.", "columns");
			if(rows <= 0) throw new ArgumentException("The number of rows in a matrix must be larger than zero.", "rows");

			// Cells start at default(TCell).
			_cells = new TCell[columns][];
			for (int i = 0; i < columns; i++)
				_cells[i] = new TCell[rows];
		}

		/// <summary>
		/// Returns all values of the given <paramref name="column"/>.
		/// </summary>
		/// <param name="column">The column position to return all values for.</param>
		/// <returns>An enumeration of values of the given <paramref name="column"/>.</returns>
		public IEnumerable<TCell> GetColumn(int column)
		{
			// Checks run only when enumeration starts, not when GetColumn is called, because of
			// the iterator.
			CheckBounds(column, 0); // only one row has to be checked.
			for (int i = 0; i < RowCount; i++)
			{
				yield return _cells[column][i];
			}
		}

		/// <summary>
		/// Returns all values of the given <paramref name="row"/>.
		/// </summary>
		/// <param name="row">The row position to return all values for.</param>
		/// <returns>An enumeration of values of the given <paramref name="row"/>.</returns>
		public IEnumerable<TCell> GetRow(int row)
		{
			CheckBounds(0, row); // only one column has to be checked.
			for (int i = 0; i < ColumnCount; i++)
			{
				yield return _cells[i][row];
			}
		}

		/// <summary>
		/// Copies all rows and columns of the current matrix into the
		/// specified <paramref name="target">target matrix</paramref>.
		/// The target matrix is not allowed to be null.
		/// </summary>
		/// <param name="target">The target matrix to copy the values to.</param>
		public void CopyTo(Matrix<TCell> target)
		{
			CopyTo(target, 0, 0, 0, 0, ColumnCount, RowCount);
		}

		/// <summary>
		/// Copies the specified number of rows and columns from the current matrix
		/// beginning at the specified position into the specified target matrix
		/// beginning at the specified target position.
		/// The target matrix is not allowed to be null.
		/// </summary>
		/// <param name="target">The target matrix to copy the values to.</param>
		/// <param name="startColumn">The starting column position in this instance where the copy operation begins.</param>
		/// <param name="startRow">The starting row position in this instance where the copy operation begins.</param>
		/// <param name="startColumnTarget">The starting column position in the <paramref name="target"/> where the copy operation begins.</param>
		/// <param name="startRowTarget">The starting row position in the <paramref name="target"/> where the copy operation begins.</param>
		/// <param name="columnsToCopy">The number of columns to copy.</param>
		/// <param name="rowsToCopy">The number of rows to copy.</param>
		public void CopyTo(Matrix<TCell> target, int startColumn, int startRow, int startColumnTarget, int startRowTarget, int columnsToCopy, int rowsToCopy)
		{
			if(target == null) throw new ArgumentNullException("target");

			for (int currentColumn = 0; currentColumn < columnsToCopy; currentColumn++)
			{
				for (int currentRow = 0; currentRow < rowsToCopy; currentRow++)
				{
					// Going through the indexers bounds-checks both matrices; an out-of-range
					// position throws partway, leaving the cells copied so far.
					target[startColumnTarget + currentColumn, startRowTarget + currentRow] = this[startColumn + currentColumn, startRow + currentRow];
				}
			}
		}

		/// <summary>
		/// Adds a column to the current matrix and returns a new matrix
		/// containing a new column as well as all rows and columns of
		/// this matrix.
		/// </summary>
		/// <returns>A new matrix containing a new, additional column and all rows and columns of this instance.</returns>
		public Matrix<TCell> AddColumn()
		{
			// This instance is unchanged; the new last column holds default(TCell).
			var newMatrix = new Matrix<TCell>(ColumnCount + 1, RowCount);
			CopyTo(newMatrix);
			return newMatrix;
		}

		/// <summary>
		/// Adds a row to the current matrix and returns a new matrix
		/// containing a new row as well as all rows and columns of
		/// this matrix.
		/// </summary>
		/// <returns>A new matrix containing a new, additional row and
		/// all rows and columns of this instance.</returns>
		public Matrix<TCell> AddRow()
		{
			var newMatrix = new Matrix<TCell>(ColumnCount, RowCount + 1);
			CopyTo(newMatrix);
			return newMatrix;
		}

		private void CheckBounds(int column, int row)
		{
			if(column < 0 || column >= ColumnCount) throw new ArgumentOutOfRangeException("column", column, "The specified column is out of range. You have to check ColumnCount first.");
			if(row < 0 || row >= RowCount) throw new ArgumentOutOfRangeException("row", row, "The specified row is out of range. You have to check RowCount first.");
		}
	}
}
