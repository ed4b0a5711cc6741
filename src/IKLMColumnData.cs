/*
 * Declares the contract for a list monitor column. The monitor sets it up through write-only
 * setters for index, robot, controller model and XML settings. It then reads and writes values by
 * grid row, switches live refresh on and off, and listens for value and editability events.
 */
using BelneVel.KRCModel;
using BelneVel.KRCModel.Robot;
using System;
using System.Xml;

namespace BelneVel.KRCListMonitor {
	/// <summary>
	/// Interface for handling a column of the KLM...
	/// </summary>
	public interface IKLMColumnData {
		/// <summary>
		/// The column is told its index but cannot have it read back through this interface.
		/// </summary>
		int Col { set; }
		bool IsEditable { get; }
		// Some values are only fetchable in "T1" and "T2" mode!
		bool IsEditableInAutomaticMode { get; }

		bool SetValue( int gridRow, object val);
		object GetValue( int gridRow);
		void StartDataRefresh();
		void StopDataRefresh();

		event KLMDataChangedEventHandler KLMDataChanged;
		event EventHandler KLMEditableChanged;

		// Some convenience properties for the setup-gui stuff...
		// Things selected in the gui can be read from here...
		int LowerBound { get; set; }
		int UpperBound { get; set; }

		// Some settings can be altered from here... (and by the plugin itself...)
		IRobot Robot { set; }
		IKRCModel KrcModel { set; }
		XmlNode Node { set; }
	}
}
