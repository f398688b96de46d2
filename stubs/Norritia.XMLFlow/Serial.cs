// Small working replacement of the diagram control's XML serializer add-on, which can't be had.
// Written from its one caller (TreeEdit): it hands on to AddFlow's own WriteXml and ReadXml,
// so TreeEdit's files and clipboard data have the same format as the other programs'.
using System.Xml;
using Norritia.Flow;

namespace Norritia.XMLFlow
{
	public static class Serial
	{
		/// <summary>Writes the whole diagram.</summary>
		public static void FlowToXML(XmlWriter writer, AddFlow addflow)
		{
			addflow.WriteXml(writer);
		}

		/// <summary>Writes the diagram, or only its selected items (the clipboard's form).</summary>
		public static void FlowToXML(XmlWriter writer, AddFlow addflow, bool selectionOnly, bool close)
		{
			addflow.WriteXml(writer, selectionOnly, close);
		}

		/// <summary>Loads a diagram written by FlowToXML or AddFlow.WriteXml.</summary>
		public static void XMLToFlow(XmlReader reader, AddFlow addflow)
		{
			addflow.ReadXml(reader);
		}

		/// <summary>Adds the items read to the diagram, left selected (the clipboard's form).</summary>
		public static void XMLToFlow(XmlReader reader, AddFlow addflow, bool selectItems, bool clearDiagram)
		{
			addflow.ReadXml(reader, selectItems, clearDiagram, false);
		}
	}
}
