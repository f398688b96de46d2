// Small working replacement of the diagram control that can't be had: the drawing that the
// printing add-on (stubs/Norritia.PrnFlow) puts on its pages, through the painting code.
using System.Drawing;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Norritia.PrnFlow")]

namespace Norritia.Flow
{
	public partial class AddFlow
	{
		/// <summary>Draws the visible items on g, in diagram units, without grid or background.</summary>
		internal void DrawPage(Graphics g)
		{
			DrawDiagram(g, false, false, false);
		}
	}
}
