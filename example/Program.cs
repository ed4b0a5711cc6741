/*
 * A column, read-only during live refresh, and a Main acting as its monitor.
 */
using BelneVel.KRCModel;
using BelneVel.KRCModel.Robot;
using System;
using System.Xml;

namespace BelneVel.KRCListMonitor.Example {
	public class Controller : IRobot, IKRCModel { }

	/// <summary>
	/// Holds one value per row from LowerBound to UpperBound in a zero-based array, and turns
	/// writes away while a data refresh is running.
	/// </summary>
	public class Column : IKLMColumnData {
		private object[] rows;
		public int Col { private get; set; }
		public bool IsEditable { get; private set; } = true;
		public bool IsEditableInAutomaticMode { get { return true; } }
		public int LowerBound { get; set; }
		public int UpperBound { get; set; }
		public IRobot Robot { set { } }
		public IKRCModel KrcModel { set { } }
		/// <summary>
		/// Node must be set before any value is read or written, because only this setter creates
		/// the row array; a missing or non-numeric bound attribute throws.
		/// </summary>
		public XmlNode Node { set {
			LowerBound = int.Parse( value.Attributes["lower"].Value);
			UpperBound = int.Parse( value.Attributes["upper"].Value);
			// Row r sits at index r minus LowerBound, so lower 1 and upper 3 give three slots.
			rows = new object[UpperBound - LowerBound + 1];
		} }
		/// <summary>
		/// The empty delegates let both events be raised without a null check when no one listens.
		/// </summary>
		public event KLMDataChangedEventHandler KLMDataChanged = delegate { };
		public event EventHandler KLMEditableChanged = delegate { };
		public bool SetValue( int gridRow, object val) {
			// A refused write returns false and raises no event.
			if( !IsEditable || gridRow < LowerBound || gridRow > UpperBound) return false;
			rows[gridRow - LowerBound] = val;
			KLMDataChanged( this, new KLMDataChangedEventArgs( Col, new object[] { val }));
			return true;
		}
		/// <summary>
		/// There is no bound check here, so a row outside the bounds throws from the array index.
		/// </summary>
		public object GetValue( int gridRow) { return rows[gridRow - LowerBound]; }
		public void StartDataRefresh() {
			IsEditable = false;
			KLMEditableChanged( this, EventArgs.Empty);
			// Sends every row at once under column -1 instead of Col.
			KLMDataChanged( this, new KLMDataChangedEventArgs( -1, rows));
		}
		public void StopDataRefresh() {
			IsEditable = true;
			KLMEditableChanged( this, EventArgs.Empty);
		}
	}

	public static class Program {
		public static void Main( string[] args) {
			XmlDocument settings = new XmlDocument();
			settings.LoadXml( "<c lower='1' upper='3'/>");
			Column column = new Column();
			column.Col = 2; column.Robot = new Controller(); column.KrcModel = new Controller();
			column.Node = settings.DocumentElement;
			column.KLMDataChanged += delegate( object s, KLMDataChangedEventArgs ea) {
				Console.WriteLine( "col " + ea.col + ": " + string.Join( " ", ea.values));
			};
			column.KLMEditableChanged += delegate { Console.WriteLine( "editable " + column.IsEditable); };
			// Writes at most three arguments to rows 1 to 3 and prints each result with the stored
			// value.
			for( int row = 1; row <= Math.Min( args.Length, 3); row++)
				Console.WriteLine( column.SetValue( row, args[row - 1]) + " " + column.GetValue( row));
			Console.WriteLine( "row 0 " + column.SetValue( 0, "x"));
			column.StartDataRefresh();
			Console.WriteLine( "refreshing " + column.SetValue( 1, "x"));
			column.StopDataRefresh();
		}
	}
}
