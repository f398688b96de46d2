/*
 * Tests the library directly, without a sample form. The SVG export is checked with XPath in the
 * SVG namespace, and the AddFlowPropertyPage is checked to write its controls back to AddFlow when
 * OK is pressed. Descendants walks the page's control tree so that controls can be found by Name.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Norritia.DlgFlow;
using Norritia.Flow;
using Norritia.Flow.SVG;
using Xunit;

namespace Norritia.Tests
{
	/// <summary>The SVG export and the capability page run on the Norritia.Flow control.</summary>
	public class FlowLibraryTests
	{
		[Fact]
		public void SvgHoldsBothShapesTheLinkPathAndTheTexts()
		{
			using (AddFlow flow = new AddFlow())
			{
				// Node a covers (10,20) to (90,60); the ellipse b covers (200,10) to (260,70).
				Node a = flow.Nodes.Add(10, 20, 80, 40);
				a.Text = "Start";
				Node b = flow.Nodes.Add(200, 10, 60, 60);
				b.Shape.Style = ShapeStyle.Ellipse;
				b.Text = "End";
				a.OutLinks.Add(b).Text = "7";

				XmlDocument svg = SVGFlow.FlowToSVG(flow);

				// The document is written out as the export menus do; its elements are in the SVG namespace.
				svg.Save(new StringWriter());
				XmlNamespaceManager ns = new XmlNamespaceManager(svg.NameTable);
				ns.AddNamespace("s", "http://www.w3.org/2000/svg");
				XmlElement root = svg.DocumentElement;
				Assert.Equal("svg", root.LocalName);
				// The width is 260, the right edge of b at 200 + 60.
				Assert.Equal("260", root.GetAttribute("width"));
				XmlElement rect = (XmlElement)root.SelectSingleNode("s:g[@id='Node 0']/s:rect", ns);
				Assert.Equal("10 20 80 40", string.Join(" ", new[] { "x", "y", "width", "height" }.Select(rect.GetAttribute)));
				// The ellipse centre x is 200 + 60 / 2 = 230.
				Assert.Equal("230", ((XmlElement)root.SelectSingleNode("s:g[@id='Node 1']/s:ellipse", ns)).GetAttribute("cx"));
				XmlNode link = root.SelectSingleNode("s:g[@id='Link (0,1)']", ns);
				// The path runs from the border of the first node to the border of the ellipse.
				Assert.Equal("M 90 40 200 40", link.SelectSingleNode("s:path/@d", ns).Value.Trim());
				Assert.Equal(2, link.SelectNodes("s:path", ns).Count);
				// Texts come in document order: the two node texts, then the link label.
				Assert.Equal(new[] { "Start", "End", "7" }, root.SelectNodes("//s:text", ns).Cast<XmlNode>().Select(t => t.InnerText.Trim()));
			}
		}

		[Fact]
		public void CapabilityPageWritesItsChoicesBackToTheControl()
		{
			using (AddFlow flow = new AddFlow())
			using (AddFlowPropertyPage page = new AddFlowPropertyPage())
			{
				// Set before the page is attached, so that the combo box shows this value and
				// proves the page reads the control.
				flow.CycleMode = CycleMode.None;
				page.AddFlow = flow;
				page.Show();
				Control[] all = Descendants(page).ToArray();
				((CheckBox)all.First(c => c.Name == "CheckBoxCanMoveNode")).Checked = false;
				((CheckBox)all.First(c => c.Name == "CheckBoxAntiAliasing")).Checked = true;
				ComboBox cycle = (ComboBox)all.First(c => c.Name == "ComboBoxCycleMode");
				Assert.Equal("None", cycle.Text);
				cycle.SelectedItem = "Allowed";
				((ComboBox)all.First(c => c.Name == "ComboBoxJumpSize")).SelectedItem = "Large";
				// Pressing the OK button writes all the page's choices to the control in one go.
				all.OfType<Button>().First(x => x.DialogResult == DialogResult.OK).PerformClick();

				Assert.False(flow.CanMoveNode);
				Assert.True(flow.AntiAliasing);
				// Settings the test never touched keep their values after OK.
				Assert.True(flow.CanSizeNode);
				Assert.Equal(CycleMode.Allowed, flow.CycleMode);
				Assert.Equal(JumpSize.Large, flow.JumpSize);
				Assert.Equal(HandleSize.Small, flow.LinkHandleSize);
			}
		}

		/// <summary>
		/// Depth-first pre-order: each child is yielded before its own descendants.
		/// </summary>
		static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control d in Descendants(child)) yield return d;
			}
		}
	}
}
