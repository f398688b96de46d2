using System.Drawing;
using System.Windows.Forms;

using Norritia.Flow;

namespace Lists
{
    // This class defines a flowchart node with a ListView control placed inside it.
    public class MyNode: Node
    {
		private ListView m_list;
		private int xMargin = 10;
		private int yMargin = 10;

        public MyNode(AddFlow addFlow1, PointF location, SizeF size) : base(addFlow1.DefNodeProp)
        {
			Location = location;
			Size = size;
			addFlow1.Nodes.Add(this);

			// create a new ListView and add it to the AddFlow control
            m_list = new ListView();
            m_list.Parent = addFlow1;
			m_list.BorderStyle = BorderStyle.FixedSingle;
			m_list.LabelEdit = true;
			m_list.GridLines = true;
			m_list.View = View.Details;
			m_list.FullRowSelect = true;
			// Disabled so the list does not take mouse input.
			m_list.Enabled = false;
			m_list.Columns.Add("Col 1", 60, HorizontalAlignment.Left);
			m_list.Columns.Add("Col 2", 60, HorizontalAlignment.Left);

			// Places the list once at creation; later moves or resizes need another call.
			UpdateListPositionAndSize();
        }

		public ListView List {
            get { 
				return m_list; 
			}
        }

		// When the control's size or position changes, reset the position of the ListView
		public void UpdateListPositionAndSize()
		{
			if (m_list == null) 
				return;

			// Location and Size are diagram coordinates, so both corners are converted to device
			// points before sizing the control.
			PointF ptStart = AddFlow.PointFToDevice(Location);
			PointF ptEnd = AddFlow.PointFToDevice(new PointF(
				this.Location.X + this.Size.Width, this.Location.Y + this.Size.Height));

			// Bounds are in device pixels, inset by the margin on every side. Example: node
			// spanning device x 100 to 300 gives left 110 and width 180. A node narrower than
			// twice the margin gives a negative width.
			m_list.SetBounds((int)ptStart.X + xMargin, (int)ptStart.Y + yMargin, 
				(int)ptEnd.X - (int)ptStart.X - 2 * xMargin, (int)ptEnd.Y - (int)ptStart.Y - 2 * yMargin);
		}
    }
}
