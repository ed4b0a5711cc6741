/*
 * Holds the payload of a data-changed notification: which column to refresh (-1 means every
 * column) and the new value or values. Both are set once in the constructor and kept in readonly
 * fields.
 */
using System;

namespace BelneVel.KRCListMonitor {
	/// <summary>
	/// Event arguments of the "KLMDataChanged" event...
	/// </summary>
	public class KLMDataChangedEventArgs : System.EventArgs {
		/// <summary>
		/// Changed value...
		/// <br /><i>If the actual displayed DataColumn has to update several GridRows,</i>
		/// <br /><i>"values" will be an array, cointaining several values...</i>
		/// </summary>
		public readonly object[] values;
		/// <summary>
		/// Selects withch DataColumns(!) must be updated. If the value is <b>-1</b>, all DataColumns have to be refreshed...
		/// </summary>
		public readonly int col;

		/// <summary>
		/// The array reference is stored as given, so readonly fixes the field but not the array's
		/// elements.
		/// </summary>
		public KLMDataChangedEventArgs( int col, object[] values) {
			this.values = values; this.col = col;
		}
	}
}
