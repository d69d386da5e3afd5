// Stand-in of Android's android.database.Cursor and MatrixCursor: rows of named columns, read row by row.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "")]
	public interface ICursor : IJavaObject
	{
		int Count { get; }
		int Position { get; }
		int ColumnCount { get; }
		bool IsClosed { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		bool MoveToPosition (int position);
		int GetColumnIndex (string columnName);
		int GetColumnIndexOrThrow (string columnName);
		string GetColumnName (int columnIndex);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
		bool IsNull (int columnIndex);
		void Close ();
	}

	/// <summary>A cursor over rows given in memory.</summary>
	[Register ("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string [] columns;
		readonly List<object []> rows = new List<object []> ();

		public MatrixCursor (string [] columnNames) { columns = columnNames; }
		protected MatrixCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { columns = new string [0]; }

		public void AddRow (Java.Lang.Object [] columnValues) => AddRow ((object []) columnValues);
		internal void AddRow (object [] columnValues)
		{
			if (columnValues.Length != columns.Length)
				throw new Java.Lang.IllegalArgumentException ($"columnNames.length = {columns.Length}, columnValues.length = {columnValues.Length}");
			rows.Add ((object []) columnValues.Clone ());
		}

		public int Count => rows.Count;
		public int Position { get; private set; } = -1;
		public int ColumnCount => columns.Length;
		public bool IsClosed { get; private set; }

		public bool MoveToPosition (int position)
		{
			Position = Math.Max (-1, Math.Min (position, rows.Count));
			return Position >= 0 && Position < rows.Count;
		}

		public bool MoveToFirst () => MoveToPosition (0);
		public bool MoveToNext () => MoveToPosition (Position + 1);

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public int GetColumnIndexOrThrow (string columnName)
		{
			int i = GetColumnIndex (columnName);
			return i >= 0 ? i : throw new Java.Lang.IllegalArgumentException ($"column '{columnName}' does not exist");
		}
		public string GetColumnName (int columnIndex) => columns [columnIndex];

		object Value (int column)
		{
			if (Position < 0 || Position >= rows.Count)
				throw new CursorIndexOutOfBoundsException ($"Index {Position} requested, with a size of {rows.Count}");
			return rows [Position] [column];
		}

		public string GetString (int columnIndex) => Value (columnIndex)?.ToString ();
		/// <summary>
		/// A value such as 2.5 or any text throws .NET's FormatException here (and in GetLong),
		/// while Android's MatrixCursor truncates a Number and throws NumberFormatException only
		/// for text.
		/// </summary>
		public int GetInt (int columnIndex) => Convert.ToInt32 (Value (columnIndex)?.ToString () ?? "0");
		public long GetLong (int columnIndex) => Convert.ToInt64 (Value (columnIndex)?.ToString () ?? "0");
		public bool IsNull (int columnIndex) => Value (columnIndex) == null;
		public void Close () { IsClosed = true; }
	}

	[Register ("android/database/CursorIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException
	{
		public CursorIndexOutOfBoundsException (string desc) : base (desc) { }
	}
}
