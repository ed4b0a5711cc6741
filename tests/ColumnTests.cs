/*
 * Drives the example's column as its monitor would.
 */
using BelneVel.KRCListMonitor.Example;
using System.Xml;
using Xunit;

namespace BelneVel.KRCListMonitor.Tests {
	public class ColumnTests {
		[Fact]
		public void WritesAndRefreshReachTheMonitor() {
			XmlDocument settings = new XmlDocument();
			settings.LoadXml( "<c lower='1' upper='2'/>");
			Column column = new Column();
			column.Col = 4; column.Node = settings.DocumentElement;
			string heard = "";
			column.KLMDataChanged += delegate( object s, KLMDataChangedEventArgs ea) {
				heard += ea.col + ":" + string.Join( ",", ea.values) + " ";
			};
			column.KLMEditableChanged += delegate { heard += column.IsEditable + " "; };

			// Rows 0 and 3 lie outside 1 to 2, so both writes fail and add nothing to heard.
			Assert.False( column.SetValue( 0, 1) || column.SetValue( 3, 1));
			Assert.True( column.SetValue( 2, 12));
			Assert.Equal( 12, column.GetValue( 2));
			column.StartDataRefresh();
			Assert.False( column.SetValue( 1, 7));
			column.StopDataRefresh();
			// The write gives 4:12, and the refresh gives False and then -1 with rows null and 12
			// joined as ,12. Stopping gives True, and the refused write adds nothing.
			Assert.Equal( "4:12 False -1:,12 True ", heard);
		}
	}
}
