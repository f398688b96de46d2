/*
 * Represents a fixed red marker tied to an owner node at one of four numbered sides; it is placed
 * from the owner's rectangle at construction, and after the owner moves, SetPinLocation must be
 * called again.
 */
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace Pins
    {
    public class Pin : Node
        {
        private int m_number;
        private Node m_node;

		// constructor
        public Pin(Node node, int number)
            {
            // The owner must be set before SetPinLocation, which reads its Rect.
            m_node = node;
            m_number = number;
			SetPinLocation();
			this.Size = new SizeF(Pins3.pinWidth, Pins3.pinHeight);
			this.FillColor = Color.Red;
			this.XMoveable = false;
			this.YMoveable = false;
			this.XSizeable = false;
			this.YSizeable = false;
			this.Logical = false;
			this.Shape.Style = ShapeStyle.All;            
            }
		
		// place/move the pin		
		public void SetPinLocation()
			{
			float left, top, width, height;
			// Shrinks the owner's rectangle by pinDistance plus half a pin on every side; each
			// case below adds that margin back.
			left = Node.Rect.Left + Pins3.pinDistance + Pins3.pinWidth/2; 
			top = Node.Rect.Top + Pins3.pinDistance + Pins3.pinHeight/2;
			width = Node.Rect.Width - 2 * (Pins3.pinDistance + Pins3.pinWidth/2);
			height = Node.Rect.Height - 2 * (Pins3.pinDistance + Pins3.pinHeight/2);
			RectangleF pinrect = new RectangleF(left, top, width, height);
			switch(m_number)
				{
				// Tracing the sums, pin 1's left edge lands on the owner's left edge, vertically
				// centred; pin 3 ends flush with the right edge, pins 2 and 4 with the top and
				// bottom.
				case 1: // pin1: outside of the node	: left
					left = pinrect.Left - Pins3.pinDistance - Pins3.pinWidth/2;
					top = pinrect.Top + pinrect.Height / 2 - Pins3.pinHeight/2;
					break;
				case 2: // pin2: outside of the node	: top
					left = pinrect.Left + pinrect.Width / 2 - Pins3.pinWidth/2;
					top = pinrect.Top - Pins3.pinDistance - Pins3.pinHeight/2;
					break;
				case 3: // pin3: outside of the node	: right
					left = pinrect.Right + Pins3.pinDistance - Pins3.pinWidth/2;
					top = pinrect.Top + pinrect.Height / 2 - Pins3.pinHeight/2;
					break;
				case 4: // pin4: outside of the node	: bottom
					left = pinrect.Left + pinrect.Width / 2 - Pins3.pinWidth/2;
					top = pinrect.Bottom + Pins3.pinDistance - Pins3.pinHeight/2;
					break;
				}
			// Any number other than 1 to 4 keeps the shrunken rectangle's top-left corner.
			this.Location = new PointF(left, top);
			}

        // property number
        public int Number
            {
            get { return m_number; }
            // Changing the number does not move the pin until SetPinLocation runs again.
            set { m_number = value; }
            }

        // property node
        public Node Node
            {
            get { return m_node; }
            set { m_node = value; }
            }
        }
    }
