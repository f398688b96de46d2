// Small working replacement of the diagram control that can't be had: writing a diagram, or its
// selection, as XML and reading it back, with the events that let a program store its own node
// class and data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace Norritia.Flow
{
	public partial class AddFlow
	{
		/// <summary>Writes the whole diagram.</summary>
		public void WriteXml(XmlWriter writer) { WriteXml(writer, false, false); }

		/// <summary>Writes the diagram or only the selected items (a link goes with both its nodes);
		/// closes the writer when 'close' is set, else flushes it, so the stream under it stays usable.</summary>
		public void WriteXml(XmlWriter writer, bool selectionOnly, bool close)
		{
			bool document = writer.WriteState == WriteState.Start;
			if (document) writer.WriteStartDocument();
			writer.WriteStartElement("AddFlow");
			List<Node> written = new List<Node>();
			foreach (Node n in nodes.list)
				if (!selectionOnly || n.selected) written.Add(n);
			foreach (Node n in written)
			{
				BeforeWriteXMLNodeEventArgs e = new BeforeWriteXMLNodeEventArgs(n);
				if (BeforeWriteXMLNode != null) BeforeWriteXMLNode(this, e);
				writer.WriteStartElement("Node");
				writer.WriteAttributeString("Id", Num(written.IndexOf(n)));
				writer.WriteAttributeString("Z", Num(items.IndexOf(n)));
				if (e.Custom != null) writer.WriteAttributeString("Custom", e.Custom);
				int parent = written.IndexOf(n.parent as Node);
				if (parent >= 0) writer.WriteAttributeString("Parent", Num(parent));
				writer.WriteAttributeString("X", Num(n.rect.X));
				writer.WriteAttributeString("Y", Num(n.rect.Y));
				writer.WriteAttributeString("Width", Num(n.rect.Width));
				writer.WriteAttributeString("Height", Num(n.rect.Height));
				WriteValues(writer, n.bag);
				if (WriteXMLNodeExtraData != null) WriteXMLNodeExtraData(this, new WriteXMLNodeExtraDataEventArgs(n, writer));
				writer.WriteEndElement();
			}
			foreach (Item item in items)
			{
				Link l = item as Link;
				if (l == null || (selectionOnly && !l.selected) || !written.Contains(l.org) || !written.Contains(l.dst)) continue;
				writer.WriteStartElement("Link");
				writer.WriteAttributeString("Org", Num(written.IndexOf(l.org)));
				writer.WriteAttributeString("Dst", Num(written.IndexOf(l.dst)));
				writer.WriteAttributeString("Z", Num(items.IndexOf(l)));
				WriteValues(writer, l.bag);
				foreach (PointF p in l.points)
				{
					writer.WriteStartElement("Point");
					writer.WriteAttributeString("X", Num(p.X));
					writer.WriteAttributeString("Y", Num(p.Y));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			if (document) writer.WriteEndDocument();
			if (close) writer.Close(); else writer.Flush();
		}

		/// <summary>Loads a file: the diagram is emptied first, and the load is not undoable.</summary>
		public void ReadXml(XmlReader reader) { ReadXml(reader, false, true, true); }

		/// <summary>Reads items into the diagram as one action (a paste); selectItems leaves them
		/// selected, clearDiagram empties the diagram first, resetUndo keeps the read out of the
		/// history and empties it.</summary>
		public void ReadXml(XmlReader reader, bool selectItems, bool clearDiagram, bool resetUndo)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
			bool skip = SkipUndo;
			if (resetUndo) SkipUndo = true;
			BeginAction(Action.node_paste);
			try
			{
				if (clearDiagram) RemoveAll();
				List<Node> read = new List<Node>();
				List<KeyValuePair<int, Item>> order = new List<KeyValuePair<int, Item>>();
				foreach (XmlElement e in doc.DocumentElement.SelectNodes("Node"))
				{
					BeforeReadXMLNodeEventArgs be = new BeforeReadXMLNodeEventArgs(e.HasAttribute("Custom") ? e.GetAttribute("Custom") : null, DefNodeProp);
					if (BeforeReadXMLNode != null) BeforeReadXMLNode(this, be);
					Node n = be.Node ?? new Node(DefNodeProp);
					n.rect = new RectangleF(Num(e, "X"), Num(e, "Y"), Num(e, "Width"), Num(e, "Height"));
					List<XmlElement> extra = ReadValues(e, n.bag);
					AddItem(n);
					foreach (XmlElement x in extra)
					{
						XmlNodeReader r = new XmlNodeReader(x);
						r.MoveToContent();
						if (ReadXMLNodeExtraData != null) ReadXMLNodeExtraData(this, new ReadXMLNodeExtraDataEventArgs(n, r));
					}
					read.Add(n);
					order.Add(new KeyValuePair<int, Item>((int)Num(e, "Z"), n));
				}
				foreach (XmlElement e in doc.DocumentElement.SelectNodes("Node[@Parent]"))
					read[(int)Num(e, "Id")].Parent = read[(int)Num(e, "Parent")];
				foreach (XmlElement e in doc.DocumentElement.SelectNodes("Link"))
				{
					Link l = new Link(read[(int)Num(e, "Org")], read[(int)Num(e, "Dst")], DefLinkProp);
					ReadValues(e, l.bag);
					List<PointF> pts = new List<PointF>();
					foreach (XmlElement p in e.SelectNodes("Point")) pts.Add(new PointF(Num(p, "X"), Num(p, "Y")));
					l.SetPointsRaw(pts);
					AddItem(l);
					order.Add(new KeyValuePair<int, Item>((int)Num(e, "Z"), l));
				}
				order.Sort((a, b) => a.Key.CompareTo(b.Key));
				int z = items.Count - order.Count;
				foreach (KeyValuePair<int, Item> kv in order) SetZOrder(kv.Value, z++);
				if (selectItems)
					foreach (KeyValuePair<int, Item> kv in order) kv.Value.Selected = true;
			}
			finally
			{
				EndAction();
				SkipUndo = skip;
				if (resetUndo) ResetUndoRedo();
			}
		}

		/// <summary>Writes the values as attributes and the parts as child elements.</summary>
		static void WriteValues(XmlWriter writer, Bag bag)
		{
			List<string> parts = new List<string>();
			foreach (string name in bag.Defaults.Keys)
			{
				object v = bag.Get<object>(name);
				if (v is IPart) parts.Add(name);
				else if (v != null) writer.WriteAttributeString(name, ToText(v));
			}
			foreach (string name in parts)
			{
				writer.WriteStartElement(name);
				WriteValues(writer, bag.Get<IPart>(name).Bag);
				writer.WriteEndElement();
			}
		}

		/// <summary>Reads the values and parts written by WriteValues; returns the other child elements.</summary>
		static List<XmlElement> ReadValues(XmlElement e, Bag bag)
		{
			foreach (XmlAttribute a in e.Attributes)
			{
				object def;
				if (bag.Defaults.TryGetValue(a.Name, out def) && !(bag.Get<object>(a.Name) is IPart))
					bag.SetRaw(a.Name, FromText(a.Value, def == null ? typeof(string) : def.GetType()));
			}
			List<XmlElement> extra = new List<XmlElement>();
			foreach (XmlNode child in e.ChildNodes)
			{
				XmlElement c = child as XmlElement;
				if (c == null || c.Name == "Point") continue;
				IPart part = bag.Defaults.ContainsKey(c.Name) ? bag.Get<IPart>(c.Name) : null;
				if (part != null) ReadValues(c, part.Bag); else extra.Add(c);
			}
			return extra;
		}

		static string ToText(object v)
		{
			Font f = v as Font;
			if (f != null) return f.Name + ";" + Num(f.Size) + ";" + f.Style + ";" + f.Unit;
			if (v is Color)
			{
				Color c = (Color)v;
				return c.IsNamedColor ? c.Name : c.ToArgb().ToString("X8");
			}
			return TypeDescriptor.GetConverter(v.GetType()).ConvertToInvariantString(v);
		}

		static object FromText(string s, Type type)
		{
			if (type == typeof(Font))
			{
				string[] p = s.Split(';');
				return new Font(p[0], XmlConvert.ToSingle(p[1]), (FontStyle)Enum.Parse(typeof(FontStyle), p[2]), (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), p[3]));
			}
			if (type == typeof(Color))
				return s.Length == 8 && int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int argb) ? Color.FromArgb(argb) : Color.FromName(s);
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(s);
		}

		static string Num(float v) { return XmlConvert.ToString(v); }
		static float Num(XmlElement e, string name) { return XmlConvert.ToSingle(e.GetAttribute(name)); }
	}
}
