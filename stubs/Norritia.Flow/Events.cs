// Small working replacement of the diagram control that can't be had: the event arguments of
// AddFlow and of a node's user properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;

namespace Norritia.Flow
{
	/// <summary>A node is about to be drawn: handlers may set Size or cancel it.</summary>
	public class BeforeAddNodeEventArgs : EventArgs
	{
		internal BeforeAddNodeEventArgs(RectangleF rect) { Location = rect.Location; Size = rect.Size; Cancel = new CancelEventArgs(); }
		public CancelEventArgs Cancel { get; private set; }
		public PointF Location { get; private set; }
		public SizeF Size { get; set; }
		public RectangleF Rect { get { return new RectangleF(Location, Size); } }
	}

	public class AfterAddNodeEventArgs : EventArgs
	{
		internal AfterAddNodeEventArgs(Node node) { Node = node; }
		public Node Node { get; private set; }
	}

	/// <summary>A link is about to be drawn; the handlers may cancel it or replace Cancel.</summary>
	public class BeforeAddLinkEventArgs : EventArgs
	{
		internal BeforeAddLinkEventArgs(Node org, Node dst) { Org = org; Dst = dst; Cancel = new CancelEventArgs(); }
		public CancelEventArgs Cancel { get; set; }
		public Node Org { get; private set; }
		public Node Dst { get; private set; }
	}

	public class AfterAddLinkEventArgs : EventArgs
	{
		internal AfterAddLinkEventArgs(Link link) { Link = link; }
		public Link Link { get; private set; }
	}

	/// <summary>Raised for each node read: Custom is the tag written by BeforeWriteXMLNode;
	/// setting Node makes the reader fill that instance instead of a plain Node.</summary>
	public class BeforeReadXMLNodeEventArgs : EventArgs
	{
		internal BeforeReadXMLNodeEventArgs(string custom, Node defNode) { Custom = custom; DefNode = defNode; }
		public string Custom { get; private set; }
		public Node DefNode { get; private set; }
		public Node Node { get; set; }
	}

	public class BeforeWriteXMLNodeEventArgs : EventArgs
	{
		internal BeforeWriteXMLNodeEventArgs(Node node) { Node = node; }
		public Node Node { get; private set; }
		public string Custom { get; set; }
	}

	/// <summary>Raised for each element of a node the reader does not know; Reader stands on it.</summary>
	public class ReadXMLNodeExtraDataEventArgs : EventArgs
	{
		internal ReadXMLNodeExtraDataEventArgs(Node node, XmlReader reader) { Node = node; Reader = reader; }
		public Node Node { get; private set; }
		public XmlReader Reader { get; private set; }
	}

	/// <summary>Raised for each node written; handlers add their own elements inside it.</summary>
	public class WriteXMLNodeExtraDataEventArgs : EventArgs
	{
		internal WriteXMLNodeExtraDataEventArgs(Node node, XmlWriter writer) { Node = node; Writer = writer; }
		public Node Node { get; private set; }
		public XmlWriter Writer { get; private set; }
	}

	public class SelectionChangeArgs : EventArgs
	{
	}

	public class ErrorEventArgs : EventArgs
	{
		internal ErrorEventArgs(ErrorEventType type) { ErrorEventType = type; }
		public ErrorEventType ErrorEventType { get; private set; }
	}

	/// <summary>A user property is about to take NewValue; Cancel.Cancel keeps the old one.</summary>
	public class UpdatingEventArgs : EventArgs
	{
		internal UpdatingEventArgs(object newValue) { NewValue = newValue; Cancel = new CancelEventArgs(); }
		public object NewValue { get; private set; }
		public CancelEventArgs Cancel { get; private set; }
	}

	public delegate void UpdatingEventHandler(object sender, UpdatingEventArgs e);
}
