/*
 * Converts an AddFlow diagram into an SVG XmlDocument. The public FlowToSVG overloads call
 * FlowToSVG2, which adds the XML declaration, then an svg root sized to the diagram extent, then
 * one element per visible item. Nodes become groups holding a clip path, an optional shadow, a
 * gradient, the shape, and any text or image. Links become groups holding shadow copies, the line
 * path, arrows and text. Helpers turn GDI+ data (GraphicsPath points, StringFormat measurements,
 * colors, dash styles) into SVG path data and style strings. Text is laid out with a Graphics from
 * the control that uses its page scale and unit.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net;
using Norritia.Flow;
using Rectangle=System.Drawing.Rectangle;

namespace Norritia.Flow.SVG
{
    /// <summary>
    /// Static-only converter; the private constructor below keeps it from being instantiated, so
    /// callers use the static FlowToSVG overloads.
    /// </summary>
    public class SVGFlow
    {
        private SVGFlow()
        {
        }

		/// <summary>
		/// Exports every item of the diagram, selected or not; the same as calling the other
		/// overload with selected set to false.
		/// </summary>
		public static XmlDocument FlowToSVG(AddFlow addflow)
		{
			return FlowToSVG2(addflow, false);
		}

		/// <summary>
		/// When selected is true only addflow.SelectedItems are exported, otherwise addflow.Items;
		/// the root is still sized to the full diagram extent either way.
		/// </summary>
		public static XmlDocument FlowToSVG(AddFlow addflow, bool selected)
		{
			return FlowToSVG2(addflow, selected);
		}

        /// <summary>
        /// The call order matters: the declaration must come first so it precedes the root, and the
        /// root must exist before CreateContent, because every item is appended to
        /// doc.DocumentElement, which is null until CreateRoot runs.
        /// </summary>
        private static XmlDocument FlowToSVG2(AddFlow addflow, bool selected)
        {
            //création du document xml avec la déclaration, l'élément racine et le contenu
            XmlDocument doc = new XmlDocument();
            CreateDeclaration(doc);
            CreateRoot(doc, addflow);
            CreateContent(doc, addflow, selected);
            return doc;
        }

        private static void CreateRoot(XmlDocument doc, AddFlow addflow)
        {
            XmlElement root = doc.CreateElement("svg", "http://www.w3.org/2000/svg");
            // The SVG namespace is also declared as a plain attribute on the root, which is made in that namespace.
            root.SetAttribute("xmlns", "http://www.w3.org/2000/svg");
            // Width, height and viewBox share the same numbers, so one SVG user unit equals one
            // unit of the flow's own coordinates; an Extent of 400 x 300 gives width="400"
            // height="300" viewBox="0 0 400 300". XmlConvert writes numbers without regard to the
            // current culture, so 120.5 stays "120.5".
            SizeF flowsize = addflow.Extent;
            string w    = XmlConvert.ToString(flowsize.Width);
            string h    = XmlConvert.ToString(flowsize.Height);
            root.SetAttribute("width" , w);
            root.SetAttribute("height", h);
            root.SetAttribute("viewBox", "0 0 " + w + " " + h);
            doc.AppendChild(root);
        }

        private static void CreateDeclaration(XmlDocument doc)
        {
            // Writes a version 1.0 declaration with no encoding or standalone attribute.
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", null, null);
            doc.AppendChild(dec);
        }

        private static void CreateContent(XmlDocument doc, AddFlow addflow, bool selected)
        {
            // Items are emitted in list order and each one is appended to the root, so later items
            // paint over earlier ones. Hidden items are skipped, and any item that is not a Node
            // goes to the link branch through an as-cast to Link.
            System.Collections.IList items = selected ? addflow.SelectedItems : addflow.Items;
            // création des composants
            foreach (Item item in items)
				if (!item.Hidden)
					if (item is Node) 
						CreateNodeElement(doc, item as Node);
					else
						CreateLinkElement(doc, item as Link);
	    }

#region NODE
        /// <summary>
        /// Builds one group per node with the id "Node " plus its index, for example "Node 3".
        /// Children are added in paint order: clipPath, shadow, linearGradient (if any), shape,
        /// then text and image, so the shadow lies under the shape and the text sits over it.
        /// </summary>
        private static void CreateNodeElement(XmlDocument doc, Node node)
        {
            // création de la balise principale du noeud sans les balises internes
            XmlElement elemnode = doc.CreateElement("g", "http://www.w3.org/2000/svg");
            string id = "Node " + node.Index.ToString();
            elemnode.SetAttribute("id", id);

            // création des balises internes
            AddDefsClipElement(doc, elemnode, node);
            // A transparent node gets no shadow even when a shadow style is set, since a filled
            // shadow would show through the unfilled shape.
            if (node.Shadow.Style != ShadowStyle.None && !node.Transparent)
                CreateNodeShadowElement(doc, elemnode, node);
            CreateNodeShapeElement(doc, elemnode, node);
            CreateNodeContentElements(doc, elemnode, node);

            // With a URL, the finished group is wrapped in an SVG anchor whose href is in the
            // XLink namespace. The wrapper then takes the group's place as the element appended to
            // the root.
            if (node.Url != null && node.Url.Length > 0) 
            {
                XmlElement elemlink = doc.CreateElement("a", "http://www.w3.org/2000/svg");
                elemlink.SetAttribute("href", "http://www.w3.org/1999/xlink", node.Url);
                // The group is copied by serializing it to OuterXml and parsing it back as the
                // anchor's content, so the appended subtree is the parsed copy and not elemnode
                // itself.
                elemlink.InnerXml = elemnode.OuterXml;
                elemnode = elemlink;
            }
            doc.DocumentElement.AppendChild(elemnode);
        }

        /// <summary>
        /// Defines a clip rectangle equal to node.Rect with the id "clip" plus the node index. The
        /// image elements point to that id through their clip-path style, so a picture larger than
        /// the node is cut at its bounds.
        /// </summary>
        private static void AddDefsClipElement(XmlDocument doc, XmlElement nodeElement, Node node)
		{
			XmlElement clippath = doc.CreateElement("clipPath", "http://www.w3.org/2000/svg");
			clippath.SetAttribute("id", "clip" + node.Index.ToString());
			XmlElement relt = doc.CreateElement("rect", "http://www.w3.org/2000/svg");
			relt.SetAttribute("x", XmlConvert.ToString(node.Rect.Left ));
			relt.SetAttribute("y", XmlConvert.ToString(node.Rect.Top ));
			relt.SetAttribute("width", XmlConvert.ToString(node.Rect.Width ));
			relt.SetAttribute("height", XmlConvert.ToString(node.Rect.Height ));
			clippath.AppendChild(relt);
			nodeElement.AppendChild(clippath);
		}

        /// <summary>
        /// Draws the shadow as the node's own geometry shifted by the offset from GetShadowOffset,
        /// filled with the shadow color. It is added before the shape, so it shows only where it
        /// sticks out.
        /// </summary>
        private static void CreateNodeShadowElement(XmlDocument doc, XmlElement nodeElement, Node node)
        {
            XmlElement elem = null;
            SizeF offset = GetShadowOffset(node);

            // création des attributs de geometrie en fonction du type de shape
            switch (node.Shape.Style) 
            {
                case ShapeStyle.Circle:
                case ShapeStyle.Ellipse:
                    elem = doc.CreateElement("ellipse", "http://www.w3.org/2000/svg");
                    // Example: Rect (10, 20, 100, 40) with a RightBottom offset of (5, 5) gives cx
                    // 65, cy 45, rx 50, ry 20. Circle and Ellipse are written the same way, so a
                    // non-square rectangle makes an ellipse.
                    PointF pointCtr = CenterPoint(node.Rect);
                    elem.SetAttribute("cx", XmlConvert.ToString(pointCtr.X + offset.Width));
                    elem.SetAttribute("cy", XmlConvert.ToString(pointCtr.Y + offset.Height  ));
                    elem.SetAttribute("rx", XmlConvert.ToString(node.Rect.Width / 2));
                    elem.SetAttribute("ry", XmlConvert.ToString(node.Rect.Height / 2));
                    break;
                case ShapeStyle.Rectangle: 
                    elem = doc.CreateElement("rect", "http://www.w3.org/2000/svg");
                    elem.SetAttribute("x", XmlConvert.ToString(node.Rect.Left + offset.Width ));
                    elem.SetAttribute("y", XmlConvert.ToString(node.Rect.Top + offset.Height  ));
                    elem.SetAttribute("width", XmlConvert.ToString(node.Rect.Width ));
                    elem.SetAttribute("height", XmlConvert.ToString(node.Rect.Height ));
                    break;
                default:             
                    elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
                    // Other shapes use the node's outline path, moved by a translation matrix
                    // before conversion. GetPathStructure therefore gets SizeF.Empty, so the
                    // offset is not applied twice.
                    GraphicsPath path = node.GetPath();
                    System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
                    matrix.Translate(offset.Width, offset.Height);
                    path.Transform(matrix);
                    string pathstruct = GetPathStructure(path, false, SizeF.Empty);
                    elem.SetAttribute("d", pathstruct);
                    break;
            }

            // création des attributs de style
            string styleelem = "fill:" + ColorToRGBString(node.Shadow.Color) + ";";
            elem.SetAttribute("style", styleelem);

            nodeElement.AppendChild(elem);
        }

        /// <summary>
        /// Writes the visible shape in the node's own rectangle, with the same geometry rules as
        /// the shadow but no offset. The style holds the pen width, pen color, optional dashes and
        /// a fill that is none, a solid color or a gradient reference.
        /// </summary>
        private static void CreateNodeShapeElement(XmlDocument doc, XmlElement nodeElement, Node node)
        {
			XmlElement elem = null;
            // création des attributs de geometrie en fonction du type de shape
            switch (node.Shape.Style)
            {
                case ShapeStyle.Circle:
                case ShapeStyle.Ellipse:
                    elem = doc.CreateElement("ellipse", "http://www.w3.org/2000/svg");
                    PointF pointCtr = CenterPoint(node.Rect);
                    elem.SetAttribute("cx", XmlConvert.ToString(pointCtr.X));
                    elem.SetAttribute("cy", XmlConvert.ToString(pointCtr.Y  ));
                    elem.SetAttribute("rx", XmlConvert.ToString(node.Rect.Width / 2));
                    elem.SetAttribute("ry", XmlConvert.ToString(node.Rect.Height / 2));
                    break;
                case ShapeStyle.Rectangle: 
                    elem = doc.CreateElement("rect", "http://www.w3.org/2000/svg");
                    elem.SetAttribute("x", XmlConvert.ToString(node.Rect.Left));
                    elem.SetAttribute("y", XmlConvert.ToString(node.Rect.Top));
                    elem.SetAttribute("width", XmlConvert.ToString(node.Rect.Width));
                    elem.SetAttribute("height", XmlConvert.ToString(node.Rect.Height));
                    break;
                default:             
                    elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
                    GraphicsPath path = node.GetPath();
                    string pathstruct = GetPathStructure(path, false, SizeF.Empty);
                    elem.SetAttribute("d", pathstruct);
                    break;
            }
			
			// gradient?
			if (node.Gradient)
                CreateNodeGradientElement(doc, nodeElement, node);

            // création des attributs de style
            string styleelem = "stroke-width:" + node.DrawWidth.ToString() + ";";
            styleelem += " stroke:" + ColorToRGBString(node.DrawColor) + ";";
            // Dashes are written only for non-solid styles; GetDashArray scales its pattern by the
            // same pen width.
            if (node.DashStyle != DashStyle.Solid)
                styleelem += " stroke-dasharray:" + GetDashArray(node.DashStyle, node.DrawWidth) + ";";
            // Transparent wins over Gradient. Otherwise the fill is the solid FillColor or a
            // reference to this node's gradient, for example "url(#gradient3)" for node index 3.
            if (node.Transparent)
                styleelem += " fill:None;";
			else
				if (!node.Gradient)
					styleelem += " fill:" + ColorToRGBString(node.FillColor) + ";";
				else
					styleelem += " fill:url(#gradient" + node.Index.ToString() + ");";
            elem.SetAttribute("style", styleelem);

            nodeElement.AppendChild(elem);
        }

		private static void CreateNodeGradientElement(XmlDocument doc, XmlElement nodeElement, Node node)
		{
			LinearGradientBrush brush = new LinearGradientBrush(node.Rect, node.FillColor, node.GradientColor, node.GradientMode);
			// The id "gradient" plus the node index is what CreateNodeShapeElement uses in its
			// fill. The two stops run from FillColor at 0% to GradientColor at 100%.
			XmlElement elem = doc.CreateElement("linearGradient", "http://www.w3.org/2000/svg");
			elem.SetAttribute("id", "gradient" + node.Index.ToString());
			XmlElement eltstop1 = doc.CreateElement("stop", "http://www.w3.org/2000/svg");
			XmlElement eltstop2 = doc.CreateElement("stop", "http://www.w3.org/2000/svg");
			eltstop1.SetAttribute("offset", "0%");
			eltstop2.SetAttribute("offset", "100%");
			eltstop1.SetAttribute("style", "stop-color: " + ColorToRGBString(node.FillColor));
			eltstop2.SetAttribute("style", "stop-color: " + ColorToRGBString(node.GradientColor));
			// The x1/y1 to x2/y2 vector is given in percentages of the shape's bounding box.
			// Horizontal runs left to right, Vertical top to bottom, ForwardDiagonal top-left to
			// bottom-right and BackwardDiagonal top-right to bottom-left. Any other mode leaves
			// the four attributes unset.
			switch(node.GradientMode) 
			{
				case  LinearGradientMode.Horizontal:
					elem.SetAttribute("x1", "0%");
					elem.SetAttribute("y1", "0%");
					elem.SetAttribute("x2", "100%");
					elem.SetAttribute("y2", "0%");
					break;
				case LinearGradientMode.Vertical:
					elem.SetAttribute("x1", "0%");
					elem.SetAttribute("y1", "0%");
					elem.SetAttribute("x2", "0%");
					elem.SetAttribute("y2", "100%");
					break;
				case LinearGradientMode.BackwardDiagonal:
					elem.SetAttribute("x1", "100%");
					elem.SetAttribute("y1", "0%");
					elem.SetAttribute("x2", "0%");
					elem.SetAttribute("y2", "100%");
					break;
				case LinearGradientMode.ForwardDiagonal:
					elem.SetAttribute("x1", "0%");
					elem.SetAttribute("y1", "0%");
					elem.SetAttribute("x2", "100%");
					elem.SetAttribute("y2", "100%");
					break;
			} // switch
			elem.AppendChild(eltstop1);
			elem.AppendChild(eltstop2);
			nodeElement.AppendChild(elem);
		}

        /// <summary>
        /// Makes a Graphics from the control and gives it the flow's page scale and unit, so text
        /// and image sizes are measured in the same units as node.Rect. It then picks one of three
        /// layouts: text with image, image only, or text only. With neither nothing is added. The
        /// Graphics is disposed at the end.
        /// </summary>
        private static void CreateNodeContentElements(XmlDocument doc, XmlElement nodeElement, Node node)
		{
			// création d'un contexte de périphérique
			Graphics grfx = node.AddFlow.CreateGraphics();			
			CoordinatesDeviceToWorld(grfx, node.AddFlow);	

			// récupère l'image
			Image image = GetImage(node);

			// On distingue 3 cas différents:
			if (image != null && node.Text != null && node.Text.Length > 0) 
				CreateNodeTextAndImageElement(grfx, doc, nodeElement, node, image); // il y a aussi du texte
			else if (image != null) 
				CreateNodeImageElement(grfx, doc, nodeElement, node, image); // il y a seulement une image
			else if (node.Text != null && node.Text.Length > 0)
				CreateNodeTextElement(grfx, doc, nodeElement, node); // il y a seulement du texte

			// libére le contexte de périphérique
			grfx.Dispose();
		}

        /// <summary>
        /// Lays out a node that has both text and an image. The text rectangle comes from
        /// GetNodeTextRectangle. The image rectangle starts as the whole node and is then sized and
        /// placed by ImagePosition. Both may be moved again by the alignment rules below. The text
        /// is written line by line, then the image is added.
        /// </summary>
        private static void CreateNodeTextAndImageElement(Graphics grfx, XmlDocument doc, XmlElement nodeElement, Node node, Image image)
		{
			XmlElement elem = null;
			RectangleF rcv = GetNodeTextRectangle(node, grfx);
			StringFormat fmt = GetFormatDT(node.Alignment, node.Trimming);

			// récupère le rectangle du texte et de l'image
			float orgtexth = rcv.Height;
			RectangleF rci = node.Rect;
			
			// modifie le rectangle de l'image en fonction de la position (si il faut passer par dessus le texte)
			switch(node.AutoSize)
			{
				case AutoSize.KeepSize:
				case AutoSize.GrowOnly:
				case AutoSize.ShrinkOnly:
				case AutoSize.CutSize:
				{
					// récupère la taille de l'image dans le contexte 
					// de périphérique (arrondie automatiquement)
					Size size = SizeDeviceToPage(grfx, image.Size);	
					rci.Width = size.Width;
					rci.Height = size.Height;
					// position de l'image en fonction du texte
					switch(node.ImagePosition)
					{
						// Any position not listed, including top-left, leaves the image at the
						// node's top-left corner.
						default:
							break;
						case ImagePosition.CustomPosition:
							rci.X = node.ImageLocation.X+node.Rect.Left;
							rci.Y = node.ImageLocation.Y+node.Rect.Top;
							break;
						// Center lifts the image by half the text height, centering it in the
						// space above the text. Example: node top 0, height 100, text 20, image 30
						// gives Y = 0 + 50 - 10 - 15 = 25. The clamp keeps Y between the node's
						// top and bottom.
						case ImagePosition.Center:
							rci.X += node.Rect.Width/2-rci.Width/2;
							rci.Y += node.Rect.Height/2-orgtexth/2-rci.Height/2;
							rci.Y  = (float)Math.Min(Math.Max(rci.Y, node.Rect.Top), node.Rect.Bottom);
							break;
						case ImagePosition.MiddleLeft:
							rci.Y += (node.Rect.Height/2-rci.Height/2);
							break;
						case ImagePosition.BottomLeft:
							rci.Y += (node.Rect.Height-rci.Height);
							break;
						case ImagePosition.TopRight:
							rci.X += (node.Rect.Width-rci.Width);
							break;
						case ImagePosition.MiddleRight:
							rci.X += (node.Rect.Width-rci.Width);
							rci.Y += node.Rect.Height/2-rci.Height/2;
							break;
						case ImagePosition.BottomRight:
							rci.X += node.Rect.Width-rci.Width;
							rci.Y += node.Rect.Height-rci.Height;
							break;
						case ImagePosition.TopCenter:
							rci.X += node.Rect.Width/2-rci.Width/2;
							break;
						case ImagePosition.MiddleCenter:
							rci.X += node.Rect.Width/2-rci.Width/2;
							rci.Y += node.Rect.Height/2-rci.Height/2;
							break;
						case ImagePosition.BottomCenter:
							rci.X += node.Rect.Width/2-rci.Width/2;
							rci.Y += node.Rect.Height-rci.Height;
							break;
					}
				}
				break;
			}

			// cors le rectangle du texte si l'image est au dessus
			switch(node.Alignment)
			{
				case Alignment.TopLeft:
				case Alignment.TopCenter:
				case Alignment.TopRight: 
					if (node.AutoSize==AutoSize.KeepSize && node.ImagePosition == ImagePosition.Center)
					{
						rci.Y += orgtexth;
						rci.Y  = (float)Math.Min(Math.Max(rci.Y, rcv.Top), rcv.Bottom);
					}
					break;
				case Alignment.MiddleLeft:
				case Alignment.MiddleCenter:
				case Alignment.MiddleRight: 
				{
					float h = (node.AutoSize==AutoSize.KeepSize && node.ImagePosition == ImagePosition.Center)?rci.Height:0;
					// Example: text rectangle top 10, bottom 90, text height 20 and a 30-high
					// centered image give Y = max((10 + 90 - 20 + 30) / 2, 10) = 55, with the
					// height reset to 20. The Max keeps text taller than the area from starting
					// above it.
					rcv.Y = Math.Max((rcv.Top+rcv.Bottom-orgtexth+h)/2, rcv.Top);
					rcv.Height = orgtexth;
				}
				break;
				case Alignment.BottomLeft:
				case Alignment.BottomCenter:
				case Alignment.BottomRight: 
					rcv.Y = Math.Max(rcv.Bottom-orgtexth, rcv.Top);
					rcv.Height = orgtexth;
					break;
			}

			// récupère toutes les sous lignes à afficher
			int lucharsfitted, linesfilled;
			// Only linesfilled is used here: the number of lines that fit in the text rectangle
			// with the node's format, which limits the loop below.
			grfx.MeasureString(node.Text, node.Font, rcv.Size, fmt, out lucharsfitted, out linesfilled);
			// A short sample string is measured only to get the height of one line in this font;
			// every output line is given that height.
			SizeF           sizetxt = grfx.MeasureString("Azerty", node.Font);
			float           lineh   = sizetxt.Height;
			
			// créé les balises
			fmt.Trimming = StringTrimming.Word;
			string text = node.Text;
			// For each line, a rectangle one line high is built at Top + nline * lineh, and the
			// remaining text is measured in it. The characters that fit become one text element
			// and are cut from the front of the string. Example: with lineh 15, the third line
			// (nline 2) starts 30 units below the top.
			for (int nline = 0 ; nline<linesfilled; nline++)
			{
				int charsfitted, linesfilled2;
				RectangleF rc = new RectangleF(rcv.Left, rcv.Top + nline*lineh, rcv.Width, lineh);
				grfx.MeasureString(text, node.Font, rc.Size, fmt, out charsfitted, out linesfilled2);
				string s = text.Substring(0, (charsfitted));
				text = text.Substring(charsfitted);
				elem = doc.CreateElement("text", "http://www.w3.org/2000/svg");
				elem.InnerText = s;
				PointF ptTxt = GetTextPosition(rc, node.Alignment);
				elem.SetAttribute("x", XmlConvert.ToString(ptTxt.X));
				// GetTextPosition returns the bottom edge of the line rectangle; the baseline is
				// lifted by a third of a line from there. Example: a line at top 30 with lineh 15
				// has its bottom at 45 and gets y = 40.
				elem.SetAttribute("y", XmlConvert.ToString(ptTxt.Y - lineh/3));
				string styleelem = GetTextAnchor(node.Alignment);
				styleelem += " fill:" + ColorToRGBString(node.TextColor) + ";";
				styleelem += GetFontStyle(node.Font);
				elem.SetAttribute("style", styleelem);
				nodeElement.AppendChild(elem);
			}

			// créé la balise pour l'image
			elem = doc.CreateElement("image", "http://www.w3.org/2000/svg");
			elem.SetAttribute("href", "http://www.w3.org/1999/xlink", GetUrlImage(node));
			elem.SetAttribute("style", "clip-path: url(#clip" + node.Index.ToString() + ");");
			elem.SetAttribute("x", XmlConvert.ToString(rci.Location.X));
			elem.SetAttribute("y", XmlConvert.ToString(rci.Location.Y));
			elem.SetAttribute("width", XmlConvert.ToString(rci.Size.Width));
			elem.SetAttribute("height", XmlConvert.ToString(rci.Size.Height));
			nodeElement.AppendChild(elem);
		}

		/// <summary>
		/// Writes a node that has only an image. GetImageRectangle places it, and the node's clip
		/// rectangle crops it.
		/// </summary>
		private static void CreateNodeImageElement(Graphics grfx, XmlDocument doc, XmlElement nodeElement, Node node, Image image)
		{
			RectangleF rc = GetImageRectangle(node, image, grfx);
			XmlElement elem = doc.CreateElement("image", "http://www.w3.org/2000/svg");
			elem.SetAttribute("href", "http://www.w3.org/1999/xlink", GetUrlImage(node));
			elem.SetAttribute("style", "clip-path: url(#clip" + node.Index.ToString() + ");");
			elem.SetAttribute("x", XmlConvert.ToString(rc.Location.X));
			elem.SetAttribute("y", XmlConvert.ToString(rc.Location.Y));
			elem.SetAttribute("width", XmlConvert.ToString(rc.Size.Width));
			elem.SetAttribute("height", XmlConvert.ToString(rc.Size.Height));
			nodeElement.AppendChild(elem);
		}

		/// <summary>
		/// Writes a node that has only text, with the same line-by-line split as
		/// CreateNodeTextAndImageElement but without any room made for an image.
		/// </summary>
		private static void CreateNodeTextElement(Graphics grfx, XmlDocument doc, XmlElement nodeElement, Node node)
		{
			XmlElement elem = null;
			RectangleF rc = GetNodeTextRectangle(node, grfx);
			StringFormat fmt = GetFormatDT(node.Alignment, node.Trimming);
			
			// récupère toutes les sous lignes à afficher
			int lucharsfitted, linesfilled;
			grfx.MeasureString(node.Text, node.Font, rc.Size, fmt, out lucharsfitted, out linesfilled);
			SizeF           size    = grfx.MeasureString("Azerty", node.Font);
			float           lineh   = size.Height;
			
			// créé les balises
			fmt.Trimming = StringTrimming.Word;
			string text = node.Text;
			for (int nline = 0 ; nline<linesfilled; nline++)
			{
				int charsfitted, linesfilled2;
				RectangleF rc2 = new RectangleF(rc.Left, rc.Top + nline*lineh, rc.Width, lineh);
				grfx.MeasureString(text, node.Font, rc2.Size, fmt, out charsfitted, out linesfilled2);
				string s = text.Substring(0, (charsfitted));
				text = text.Substring(charsfitted);
				elem = doc.CreateElement("text", "http://www.w3.org/2000/svg");
				elem.InnerText = s;
				PointF ptTxt = GetTextPosition(rc2, node.Alignment);
				elem.SetAttribute("x", XmlConvert.ToString(ptTxt.X));
				elem.SetAttribute("y", XmlConvert.ToString(ptTxt.Y - lineh/3));
				string styleelem = GetTextAnchor(node.Alignment);
				styleelem += " fill:" + ColorToRGBString(node.TextColor) + ";";
				styleelem += GetFontStyle(node.Font);
				elem.SetAttribute("style", styleelem);
				nodeElement.AppendChild(elem);
			}
		}

		/// <summary>
		/// Maps the horizontal part of the alignment to text-anchor: center columns give middle,
		/// right columns give end, and the left columns and any other value give start. It must
		/// agree with the x chosen in GetTextPosition.
		/// </summary>
		private static string GetTextAnchor(Alignment alignment)
		{
			string str = null;
			switch(alignment)
			{
				case Alignment.TopCenter:
				case Alignment.MiddleCenter:
				case Alignment.BottomCenter:
					str = "text-anchor:middle;";
					break;
				case Alignment.TopRight:
				case Alignment.MiddleRight:
				case Alignment.BottomRight:
					str = "text-anchor:end;";
					break;
				default:
				case Alignment.TopLeft:
				case Alignment.MiddleLeft:
				case Alignment.BottomLeft:
					str = "text-anchor:start;";
					break;
			}
			return str;
		}

		/// <summary>
		/// Gives the anchor point for one line: y is the bottom of the rectangle, and x is its left
		/// edge, center or right edge to match the anchor. Example: rectangle (10, 20, 100, 15)
		/// with MiddleCenter gives (60, 35).
		/// </summary>
		private static PointF GetTextPosition(RectangleF rc, Alignment alignment)
		{
			PointF pt = rc.Location;
			pt.Y += rc.Size.Height;
			switch(alignment)
			{
				case Alignment.TopCenter:
				case Alignment.MiddleCenter:
				case Alignment.BottomCenter:
					pt.X += rc.Size.Width/2;
					break;
				case Alignment.TopRight:
				case Alignment.MiddleRight:
				case Alignment.BottomRight:
					pt.X += rc.Size.Width;
					break;
				default:
				case Alignment.TopLeft:
				case Alignment.MiddleLeft:
				case Alignment.BottomLeft:
					break;
			}
			return pt;
		}

		/// <summary>
		/// Loads the image through WebRequest, so the URL may use any scheme WebRequest supports.
		/// Nothing here catches errors, so a failed request or unreadable data goes up to the
		/// caller of FlowToSVG.
		/// </summary>
		private static Image GetImage(Node node)
		{
			Image image = null;
			string urlimg = GetUrlImage(node);
			if (urlimg != null && urlimg.Length > 0)
			{
				System.Net.WebRequest req  = System.Net.WebRequest.Create(urlimg);
				System.Net.WebResponse res = req.GetResponse();
				Stream stream              = res.GetResponseStream();
				image = Image.FromStream(stream);
				stream.Close();
			}
			return image;
		}

		/// <summary>
		/// A negative ImageIndex means no image and returns null; otherwise the URL of that entry
		/// in the control's image list is returned.
		/// </summary>
		private static string GetUrlImage(Node node)
		{
			string str = null;
			if (node.ImageIndex >= 0)
				str = node.AddFlow.Images[node.ImageIndex].Url;
			return str;
		}

		/// <summary>
		/// Places an image when the node has no text. It uses the same AutoSize and ImagePosition
		/// rules as the text-and-image case, but Center centers the image in the whole node instead
		/// of above the text. Example: a node at (0, 0, 100, 80) with a 40 x 20 image gives (30,
		/// 30, 40, 20).
		/// </summary>
		private static RectangleF GetImageRectangle(Node node, Image image, Graphics grfx)
		{
			RectangleF rc = node.Rect;
			switch(node.AutoSize)
			{
				case AutoSize.KeepSize:
				case AutoSize.GrowOnly:
				case AutoSize.ShrinkOnly:
				case AutoSize.CutSize:
				{
					// récupère la taille de l'image dans le contexte 
					// de périphérique (arrondie automatiquement)
					Size size = SizeDeviceToPage(grfx, image.Size);		
					rc.Width = size.Width;
					rc.Height = size.Height;

					// position de l'image en fonction du texte
					switch(node.ImagePosition)
					{
						default:
							break;
						case ImagePosition.CustomPosition:
							rc.X = node.ImageLocation.X+node.Rect.Left;
							rc.Y = node.ImageLocation.Y+node.Rect.Top;
							break;
						case ImagePosition.Center:
							rc.X += (node.Rect.Width/2 - rc.Width/2);
							rc.Y += (node.Rect.Height/2 - rc.Height/2);
							rc.Y = (float)Math.Min(Math.Max(rc.Y, node.Rect.Top), node.Rect.Bottom);
							break;
						case ImagePosition.MiddleLeft:
							rc.Y += (node.Rect.Height/2-rc.Height/2);
							break;
						case ImagePosition.BottomLeft:
							rc.Y += (node.Rect.Height-rc.Height);
							break;
						case ImagePosition.TopRight:
							rc.X += (node.Rect.Width-rc.Width);
							break;
						case ImagePosition.MiddleRight:
							rc.X += (node.Rect.Width-rc.Width);
							rc.Y += node.Rect.Height/2-rc.Height/2;
							break;
						case ImagePosition.BottomRight:
							rc.X += node.Rect.Width-rc.Width;
							rc.Y += node.Rect.Height-rc.Height;
							break;
						case ImagePosition.TopCenter:
							rc.X += node.Rect.Width/2-rc.Width/2;
							break;
						case ImagePosition.MiddleCenter:
							rc.X += node.Rect.Width/2-rc.Width/2;
							rc.Y += node.Rect.Height/2-rc.Height/2;
							break;
						case ImagePosition.BottomCenter:
							rc.X += node.Rect.Width/2-rc.Width/2;
							rc.Y += node.Rect.Height-rc.Height;
							break;
					}
				}
				break;
			}
			return rc;
		}

		/// <summary>
		/// Measures text inside a rectangle with the node's alignment and trimming, then adds the
		/// pen width to each dimension; a width of 0 counts as 1, so a 50 x 12 measure with pen 2
		/// becomes 52 x 14.
		/// </summary>
		private static SizeF GetAreaTextSize(Node node, Graphics grfx, string s, RectangleF rc)
		{
			SizeF sz = grfx.MeasureString(s, node.Font, rc.Size, GetFormatDT(node.Alignment, node.Trimming));

			float draw = (node.DrawWidth==0)?1:node.DrawWidth;
			
			sz.Width += draw;
			sz.Height += draw;
			return sz;
		}

		/// <summary>
		/// Finds where a node's text goes. The node rectangle is shrunk by half the pen width on
		/// each side (0 counts as 1), then by the text margin, given in percent of the node size.
		/// Example: a 100 x 50 node with pen 2 becomes 98 x 48, and a 10% x 20% margin takes 10
		/// from each side, leaving 78 x 28.
		/// </summary>
		private static RectangleF GetNodeTextRectangle(Node node, Graphics grfx)
		{
			// récupère la taille du texte
			RectangleF rcText = node.Rect;
			float draw = (node.DrawWidth==0)?1:node.DrawWidth;
			rcText.Inflate(-draw/2, -draw/2);
			
			// extraction de la marge de texte
			RectangleF rcMargin = rcText;
			float w     = (node.TextMargin.Width*node.Rect.Width/100);
			float h     = (node.TextMargin.Height*node.Rect.Height/100);
			rcMargin.Inflate(-w, -h);
			
			// récupère la taille du texte dont on aura besoin pour le mettre dans le sens de l'alignement
			SizeF sz   = grfx.MeasureString(node.Text, node.Font, rcMargin.Size, GetFormatDT(node.Alignment, node.Trimming));
			// For middle and bottom alignments the rectangle is cut to the measured text height
			// and moved to the center or bottom. Top alignments keep the full margin rectangle.
			// The Max with Top keeps text taller than the area from starting above it.
			float texth = sz.Height;
		
			// récupère le rectangle en fonction du alignement
			switch(node.Alignment)
			{
				case Alignment.MiddleLeft:
				case Alignment.MiddleCenter:
				case Alignment.MiddleRight:
					rcMargin.Y = Math.Max((rcMargin.Top+rcMargin.Bottom-texth)/2, rcMargin.Top);
					rcMargin.Height = texth;
					break;
				case Alignment.BottomLeft:
				case Alignment.BottomCenter:
				case Alignment.BottomRight:
					rcMargin.Y = Math.Max(rcMargin.Bottom-texth, rcMargin.Top);
					rcMargin.Height = texth;
					break;
			}
			
			return rcMargin;
		}

		/// <summary>
		/// Turns the nine-way node alignment into a GDI+ StringFormat: the column sets Alignment,
		/// the row sets LineAlignment, and any other value centers both ways. The node's trimming
		/// is copied as well. Callers may change Trimming on the returned object, since each call
		/// makes a new one.
		/// </summary>
		private static StringFormat GetFormatDT(Alignment alignment, StringTrimming trimming)
		{
			StringFormat f = new StringFormat();
			switch(alignment)
			{
				case Alignment.TopLeft:
					f.Alignment = StringAlignment.Near; 
					f.LineAlignment = StringAlignment.Near;
					break;
				case Alignment.MiddleLeft:
					f.Alignment = StringAlignment.Near; 
					f.LineAlignment = StringAlignment.Center;
					break;
				case Alignment.BottomLeft:
					f.Alignment = StringAlignment.Near; 
					f.LineAlignment = StringAlignment.Far;
					break;
				case Alignment.TopRight:
					f.Alignment = StringAlignment.Far; 
					f.LineAlignment = StringAlignment.Near;
					break;
				case Alignment.MiddleRight:
					f.Alignment = StringAlignment.Far; 
					f.LineAlignment = StringAlignment.Center;
					break;
				case Alignment.BottomRight:
					f.Alignment = StringAlignment.Far; 
					f.LineAlignment = StringAlignment.Far;
					break;
				case Alignment.TopCenter:
					f.Alignment = StringAlignment.Center; 
					f.LineAlignment = StringAlignment.Near;
					break;
				case Alignment.MiddleCenter:
					f.Alignment = StringAlignment.Center; 
					f.LineAlignment = StringAlignment.Center;
					break;
				case Alignment.BottomCenter:
					f.Alignment = StringAlignment.Center; 
					f.LineAlignment = StringAlignment.Far;
					break;
				default:
					f.Alignment = StringAlignment.Center;
					f.LineAlignment = StringAlignment.Center;
					break;
			}
			f.Trimming = trimming;
			return f;
		}
#endregion

#region LINK
        /// <summary>
        /// Builds one group per link with the id "Link (org,dst)" from its two node indexes, so two
        /// links between the same pair of nodes share an id. The shadow copies of the line and
        /// arrows come first so they paint underneath. End arrows are drawn only when that end's
        /// cap is Flat, and middle arrows only for lines that are not bezier.
        /// </summary>
        private static void CreateLinkElement(XmlDocument doc, Link link)
        {
            bool bezier = link.Line.Style == LineStyle.Bezier || link.Line.Style == LineStyle.FlexBezier;

            bool createshad = (link.Shadow.Style != ShadowStyle.None);

            // création de la balise principale du lien
            XmlElement elemlink = doc.CreateElement("g", "http://www.w3.org/2000/svg");
            elemlink.SetAttribute("id", "Link (" + link.Org.Index.ToString() + "," + link.Dst.Index.ToString() + ")");

            // création de la balise de line (bezier ou non) de l'ombre
            if (createshad)
            {
                CreateLineElement(doc, elemlink, link, true);
                if (link.EndCap == LineCap.Flat)
                {
                    if (link.ArrowDst.Style != ArrowStyle.None)
                        CreateLinkDstArrowElement(doc, elemlink, link, true);
                }
                if (link.StartCap == LineCap.Flat)
                {
                    if (link.ArrowOrg.Style != ArrowStyle.None)
                        CreateLinkOrgArrowElement(doc, elemlink, link, true);
                }
                if (link.ArrowMid.Style != ArrowStyle.None && !bezier)
                    for (int i=0; i < link.Points.Count - 1; i++)
                        CreateLinkMidArrowElement(doc, elemlink, link, true, i);
            }

            // création de la balise de line (bezier ou non)
            CreateLineElement(doc, elemlink, link, false);
            if (link.EndCap == LineCap.Flat)
            {
                if (link.ArrowDst.Style != ArrowStyle.None)
                    CreateLinkDstArrowElement(doc, elemlink, link, false);
            }
            if (link.StartCap == LineCap.Flat)
            {
                if (link.ArrowOrg.Style != ArrowStyle.None)
                    CreateLinkOrgArrowElement(doc, elemlink, link, false);
            }
            if (link.ArrowMid.Style != ArrowStyle.None && !bezier)
                for (int i=0; i < link.Points.Count - 1; i++)
                    CreateLinkMidArrowElement(doc, elemlink, link, false, i);

            // création des balises des textes
            if (link.Text != null && link.Text.Length > 0)
                CreateLinkTextElement(doc, elemlink, link);

            // Same anchor wrapping as for nodes: the group is serialized into an anchor, and the
            // anchor is appended to the root in its place.
            if (link.Url != null && link.Url.Length > 0) 
            {
                XmlElement elemlink2 = doc.CreateElement("a", "http://www.w3.org/2000/svg");
                elemlink2.SetAttribute("href", "http://www.w3.org/1999/xlink", link.Url);
                elemlink2.InnerXml = elemlink.OuterXml;
                elemlink = elemlink2;
            }

            // ajout du lien au fichier
            doc.DocumentElement.AppendChild(elemlink);
        }

        /// <summary>
        /// Writes the link's line as a path. Bezier and FlexBezier keep their curve control points,
        /// and other styles are flattened to straight pieces. The shadow copy is moved by the
        /// shadow offset and stroked in the shadow color.
        /// </summary>
        private static void CreateLineElement(XmlDocument doc, XmlElement linkElement, Link link, bool  shadow)
        {
            // création des attributs de geometrie
            XmlElement elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
            GraphicsPath path = link.GetPath();
            bool bezier = link.Line.Style == LineStyle.Bezier || link.Line.Style == LineStyle.FlexBezier;
            string pathstruct = GetPathStructure(path, bezier, shadow?GetShadowOffset(link):SizeF.Empty);
            elem.SetAttribute("d", pathstruct);

            // création des attributs de style
            string styleelem = "stroke-width:" + link.DrawWidth.ToString() + ";";
            Color color = shadow?link.Shadow.Color:link.DrawColor;
            styleelem += " stroke:" + ColorToRGBString(color) + ";";
            if (link.DashStyle != DashStyle.Solid)
                styleelem += " stroke-dasharray:" + GetDashArray(link.DashStyle, link.DrawWidth) + ";";
            // The fill is none, so a bent, open polyline does not fill the area between its
            // points.
            styleelem += " fill:none;";
            elem.SetAttribute("style", styleelem);

            linkElement.AppendChild(elem);
        }

        /// <summary>
        /// The destination arrow is built from the last two points, pointing from the
        /// second-to-last toward the last. A filled arrow is filled with the link color; a hollow
        /// one is filled with the control's background color. This fill is used for the shadow copy
        /// too; only the stroke changes to the shadow color.
        /// </summary>
        private static void CreateLinkDstArrowElement(XmlDocument doc, XmlElement linkElement, Link link, bool shadow)
        {
            // création des attributs de geometrie
            XmlElement elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
            GraphicsPath path = link.ArrowDst.GetPath(link.Points[link.Points.Count-2], link.Points[link.Points.Count-1]);
            string pathstruct = GetPathStructure(path, false, shadow?GetShadowOffset(link):SizeF.Empty);
            elem.SetAttribute("d", pathstruct);

            // création des attributs de style
            string styleelem = "stroke-width:" + link.DrawWidth.ToString() + ";";
            Color color = shadow?link.Shadow.Color:link.DrawColor;
            styleelem += " stroke:" + ColorToRGBString(color) + ";";
            color = link.ArrowDst.Filled?link.DrawColor:((Control)link.AddFlow).BackColor;
            styleelem += " fill:" + ColorToRGBString(color) + ";";
            elem.SetAttribute("style", styleelem);

            linkElement.AppendChild(elem);
        }

        private static void CreateLinkOrgArrowElement(XmlDocument doc, XmlElement linkElement, Link link, bool shadow)
        {
            // création des attributs de geometrie
            XmlElement elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
            // The origin arrow points from the second point back to the first, so it faces the
            // origin node.
            GraphicsPath path = link.ArrowOrg.GetPath(link.Points[1], link.Points[0]);
            string pathstruct = GetPathStructure(path, false, shadow?GetShadowOffset(link):SizeF.Empty);
            elem.SetAttribute("d", pathstruct);

            // création des attributs de style
            string styleelem = "stroke-width:" + link.DrawWidth.ToString() + ";";
            Color color = shadow?link.Shadow.Color:link.DrawColor;
            styleelem += " stroke:" + ColorToRGBString(color) + ";";
            color = link.ArrowOrg.Filled?link.DrawColor:((Control)link.AddFlow).BackColor;
            styleelem += " fill:" + ColorToRGBString(color) + ";";
            elem.SetAttribute("style", styleelem);

            linkElement.AppendChild(elem);
        }

        /// <summary>
        /// Each middle arrow is built from the start of its segment to the segment's midpoint, so
        /// it sits halfway along the segment and points along it. The fill follows the same
        /// filled-or-background rule as the end arrows.
        /// </summary>
        private static void CreateLinkMidArrowElement(XmlDocument doc, XmlElement linkElement, Link link, bool shadow, int segment)
        {
            // création des attributs de geometrie
            XmlElement elem = doc.CreateElement("path", "http://www.w3.org/2000/svg");
            GraphicsPath path = link.ArrowMid.GetPath(link.Points[segment], MiddlePoint(link.Points[segment],link.Points[segment+1]));
            string pathstruct = GetPathStructure(path, false, shadow?GetShadowOffset(link):SizeF.Empty);
            elem.SetAttribute("d", pathstruct);

            // création des attributs de style
            string styleelem = "stroke-width:" + link.DrawWidth.ToString() + ";";
            Color color = shadow?link.Shadow.Color:link.DrawColor;
            styleelem += " stroke:" + ColorToRGBString(color) + ";";
            color = link.ArrowMid.Filled?link.DrawColor:((Control)link.AddFlow).BackColor;
            styleelem += " fill:" + ColorToRGBString(color) + ";";
            elem.SetAttribute("style", styleelem);

            linkElement.AppendChild(elem);
        }

        /// <summary>
        /// Writes the link text as a single element centered on GetLinkTextPosition; unlike node
        /// text it is not wrapped into lines.
        /// </summary>
        private static void CreateLinkTextElement(XmlDocument doc, XmlElement linkElement, Link link)
        {
            XmlElement elem = doc.CreateElement("text", "http://www.w3.org/2000/svg");
            elem.InnerText = link.Text;
            PointF ptTxt = GetLinkTextPosition(link);
            elem.SetAttribute("x", XmlConvert.ToString(ptTxt.X));
            elem.SetAttribute("y", XmlConvert.ToString(ptTxt.Y));
            string styleelem = "text-anchor:middle;";
            styleelem += " fill:" + ColorToRGBString(link.TextColor) + ";";
            styleelem += GetFontStyle(link.Font);
            elem.SetAttribute("style", styleelem);
            linkElement.AppendChild(elem);
        }

        /// <summary>
        /// Measures the text with a temporary Graphics that uses the flow's page units, then puts
        /// it at the midpoint of the middle segment, moved down by one text height. Example: with 3
        /// points, middle is 1, so the midpoint of points 0 and 1 is used; with 2 points it is the
        /// midpoint of the only segment.
        /// </summary>
        private static PointF GetLinkTextPosition(Link link)
        {
            // création d'un contexte de périphérique
            Graphics grfx = link.AddFlow.CreateGraphics();			
            CoordinatesDeviceToWorld(grfx, link.AddFlow);	
			
            // récupére la taille du texte
            SizeF size = grfx.MeasureString(link.Text, link.Font);
            grfx.Dispose();
            float h = size.Height;
			
            // récupère le point correspondant au milieu de la ligne
            int middle = link.Points.Count / 2;
            PointF pt = MiddlePoint(link.Points[middle - 1], link.Points[middle]);
            pt.Y += h;
            return pt;
        }

        /// <summary>
        /// Turns a GraphicsPath into SVG path data. Each subpath starts with "M x y", and later
        /// coordinate pairs are implicit line commands. For bezier paths "C" follows the start, so
        /// each later group of three points is a cubic curve. Example: a closed triangle (0,0),
        /// (10,0), (5,8) gives "M 0 0 10 0 5 8  Z". Flatten changes the passed path itself.
        /// </summary>
        private static string GetPathStructure(GraphicsPath path, bool bezier, SizeF offset)
        {
            string structpath = "";
            if (!bezier)
                path.Flatten();
            PointF[] points = path.PathPoints;
            for (int i=0; i<points.Length; i++)
            {
                points[i].X += offset.Width;
                points[i].Y += offset.Height;
                // The low bits of each path type give the point kind (start, line or bezier); the
                // high bits are flags such as close, so they are masked off here.
                switch(path.PathTypes[i] & (byte)System.Drawing.Drawing2D.PathPointType.PathTypeMask)
                {
                    case (byte)System.Drawing.Drawing2D.PathPointType.Start:
                        structpath += "M " + XmlConvert.ToString(points[i].X) + " " + XmlConvert.ToString(points[i].Y) + " ";
                        if (bezier)
                            structpath += " C";
                        break;
                    case (byte)System.Drawing.Drawing2D.PathPointType.Line:
                        structpath += XmlConvert.ToString(points[i].X) + " " + XmlConvert.ToString(points[i].Y) + " ";
                        break;
                    case (byte)System.Drawing.Drawing2D.PathPointType.Bezier:
                        structpath += XmlConvert.ToString(points[i].X) + " " + XmlConvert.ToString(points[i].Y) + " ";
                        break;
                    default:
                        break;
                }
                // Z is added only when the flag bits equal CloseSubpath exactly.
                if ((path.PathTypes[i] & ~(byte)System.Drawing.Drawing2D.PathPointType.PathTypeMask) == (byte)System.Drawing.Drawing2D.PathPointType.CloseSubpath)
                    structpath += " Z";
            }
            // Replaces every comma in the finished string with a dot.
            structpath = structpath.Replace(",", ".");
            return structpath;
        }

        /// <summary>
        /// Returns the direction of the link's middle segment in whole degrees. The y difference is
        /// negated so that up on screen is positive. Acos gives 0 to 180, which is negated when the
        /// segment points down and raised by 180 when it points left. Example: from (0,0) to
        /// (10,-10), dx 10 and dy 10 give 45. A zero-length segment gives 0.
        /// </summary>
        private static int GetTextAngle(Link link)
        {
            int theta = 0;
            int middle = link.Points.Count / 2;
            float x1 = link.Points[middle-1].X;
            float y1 = link.Points[middle-1].Y;
            float x2 = link.Points[middle].X;
            float y2 = link.Points[middle].Y;
            float dx = x2-x1;
            float dy = -(y2-y1);
            float len = (float)Math.Sqrt((dx*dx)+(dy*dy));
            if (len==0)
                theta = 0;
            else
            {
                float vectx = dx/len;
                float vecty = dy/len;
                theta = (int)((180.0/3.14159)*Math.Acos(vectx));
                if (vecty < 0)  
                    theta = -theta;
                if (vectx < 0)
                    theta += 180;
            }
            return theta;
        }
#endregion

        /// <summary>
        /// Turns the shadow style into a signed offset: Right gives positive x and Bottom gives
        /// positive y. Example: RightTop with size (4, 4) gives (4, -4). None and any other style
        /// give (0, 0).
        /// </summary>
        private static SizeF GetShadowOffset(Item item)
        {
            float w, h;
            switch(item.Shadow.Style)
            {
                case ShadowStyle.RightBottom:
                    w = item.Shadow.Size.Width;
                    h = item.Shadow.Size.Height;
                    break;
                case ShadowStyle.RightTop :
                    w = item.Shadow.Size.Width;
                    h = -item.Shadow.Size.Height;
                    break;
                case ShadowStyle.LeftTop :
                    w = -item.Shadow.Size.Width;
                    h = -item.Shadow.Size.Height;
                    break;
                case ShadowStyle.LeftBottom :
                    w = -item.Shadow.Size.Width;
                    h = item.Shadow.Size.Height;
                    break;
                default:
                    w = 0;
                    h = 0;
                    break;
            }
            return new SizeF(w, h);
        }

        /// <summary>
        /// Builds the CSS font part of a text style: family, bold, italic and underline when set,
        /// and the size in points with a "pt" unit, so the text size does not depend on the page
        /// unit.
        /// </summary>
        private static string GetFontStyle(Font font)
        {
            string str = " font-family:" + font.FontFamily.Name + ";";
            if (font.Bold)
                str += " font-weight:bold;";
            if (font.Italic)
                str += " font-style:italic;";
            if (font.Underline)
                str += " text-decoration:underline;";
            str += " font-size:" +  XmlConvert.ToString(font.SizeInPoints) + "pt;";
            return str;
        }

        /// <summary>
        /// Dash patterns are given in pen widths and scaled by DrawWidth. Example: DashDot with
        /// width 2 gives "6 2 2 2 ". Custom, Solid and any other style give null.
        /// </summary>
        private static string GetDashArray(DashStyle dashstyle, int drawwidth)
        {
            float[] aNum = null;
            switch(dashstyle)
            {
                case DashStyle.Dash: 
                    aNum = new float[2];
                    aNum[0] = 3;
                    aNum[1] = 1;
                    break;
                case DashStyle.DashDot: 
                    aNum = new float[4];
                    aNum[0] = 3;
                    aNum[1] = 1;
                    aNum[2] = 1;
                    aNum[3] = 1;
                    break;
                case DashStyle.DashDotDot: 
                    aNum = new float[5];
                    aNum[0] = 3;
                    aNum[1] = 1;
                    aNum[2] = 1;
                    aNum[3] = 1;
                    aNum[4] = 1;
                    break;
                case DashStyle.Dot: 
                    aNum = new float[2];
                    aNum[0] = 1;
                    aNum[1] = 1;
                    break;
                case DashStyle.Custom: 
                    break;
            }
            if (aNum == null)
                return null;
            for (int i=0; i<aNum.Length; i++)
                aNum[i] *= drawwidth;
            return NumListToString(aNum);
        }

        /// <summary>
        /// Midpoint of two points; used for middle arrows and link text.
        /// </summary>
        private static PointF MiddlePoint(PointF pt1, PointF pt2)
        {
            return new PointF((pt1.X+pt2.X)/2, (pt1.Y+pt2.Y)/2);
        }

        /// <summary>
        /// Center of a rectangle; used for ellipse centers.
        /// </summary>
        private static PointF CenterPoint(RectangleF rc)
        {
            return new PointF(rc.Left + rc.Width/2, rc.Top + rc.Height/2);
        }

        /// <summary>
        /// Writes the red, green and blue bytes as rgb(r,g,b), so Color.Red becomes "rgb(255,0,0)".
        /// Alpha is not written.
        /// </summary>
        private static string ColorToRGBString(Color color)
        {
            return "rgb(" + color.R.ToString() + "," + color.G.ToString() + "," + color.B.ToString() + ")";
        }

	    /// <summary>
	    /// Joins the numbers with a space after each one, the last one included.
	    /// </summary>
	    private static string NumListToString(float[] aNum)
        {
            string textnumlist = "";
            foreach(float fValue in aNum)
                textnumlist += XmlConvert.ToString(fValue) + " ";
            return textnumlist;
        }
        /// <summary>
        /// Copies the flow's page scale and unit onto the Graphics, so MeasureString returns sizes
        /// in the same units as node rectangles and link points.
        /// </summary>
        private static void CoordinatesDeviceToWorld(Graphics grfx, AddFlow af)
        {
            grfx.PageScale = af.PageScale;
            grfx.PageUnit = af.PageUnit;
        }
        /// <summary>
        /// Converts a pixel size to page units by mapping the origin and the far corner from device
        /// to page space and subtracting. Integer points are used, so the result is rounded.
        /// Example: at 96 dpi with PageUnit Inch and PageScale 1, a 96 x 96 pixel image becomes 1 x
        /// 1.
        /// </summary>
        internal static Size SizeDeviceToPage(Graphics grfx, Size size)
        {
            System.Drawing.Point[] pts = 
            {
                new System.Drawing.Point(0, 0),
                new System.Drawing.Point(size.Width, size.Height),
            };
            grfx.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.Page, System.Drawing.Drawing2D.CoordinateSpace.Device, pts);
            return new Size(pts[1].X - pts[0].X, pts[1].Y - pts[0].Y);
        }
    }
}
