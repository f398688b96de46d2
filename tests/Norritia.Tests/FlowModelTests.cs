using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using Norritia.Flow;
using Xunit;

namespace Norritia.Tests
{
	/// <summary>Rules of the Norritia.Flow model the programs' jobs rest on: grouped undo, XML with a
	/// program's own node class, paste, and removal.</summary>
	public class FlowModelTests
	{
		class NoteNode : Node
		{
			public NoteNode(Node def) : base(def) { }
			public string Note;
		}

		class SwapTask : Task
		{
			public readonly Node Node;
			string saved;
			public SwapTask(Node node) { Node = node; saved = (string)node.Properties["Note"].Value; }
			void Swap() { string s = (string)Node.Properties["Note"].Value; Node.Properties["Note"].Value = saved; saved = s; }
			public override void Undo() { Swap(); }
			public override void Redo() { Swap(); }
		}

		static string Write(AddFlow flow, bool selectionOnly)
		{
			StringWriter text = new StringWriter();
			XmlWriter w = XmlWriter.Create(text);
			flow.WriteXml(w, selectionOnly, true);
			return text.ToString();
		}

		static XmlReader Reader(string xml) { return XmlReader.Create(new StringReader(xml)); }

		[Fact]
		public void AnActionIsUndoneAndRedoneAsOneStep()
		{
			AddFlow flow = new AddFlow();
			Node a = flow.Nodes.Add(0, 0, 20, 20);
			flow.BeginAction((int)Action.node_paste);
			Node b = flow.Nodes.Add(100, 0, 20, 20);
			b.Text = "b";
			Link l = a.OutLinks.Add(b);
			a.Location = new PointF(0, 50);
			flow.EndAction();
			Assert.Equal(Action.node_paste, flow.UndoCode);

			flow.Undo();
			Assert.Equal(new[] { a }, flow.Nodes.Cast<Node>());
			Assert.Empty(a.OutLinks);
			Assert.Equal(new PointF(0, 0), a.Location);
			Assert.Equal(Action.node_create, flow.UndoCode);
			Assert.Equal(Action.node_paste, flow.RedoCode);

			flow.Redo();
			Assert.Equal(3, flow.Items.Count);
			Assert.Same(l, b.InLinks.Cast<Link>().Single());
			Assert.Equal("b", b.Text);
			Assert.Equal(new PointF(0, 50), a.Location);
			Assert.False(flow.CanRedo);

			flow.SubmitTask(new SwapTask(b));
			b.Properties["Note"].Value = "new";
			flow.Undo();
			Assert.Null(b.Properties["Note"].Value);
			flow.Redo();
			Assert.Equal("new", b.Properties["Note"].Value);

			flow.SkipUndo = true;
			b.Text = "not recorded";
			flow.SkipUndo = false;
			flow.Undo();
			flow.Undo();
			flow.Undo();
			Assert.False(flow.CanUndo);
			Assert.Empty(flow.Items);
		}

		[Fact]
		public void XmlKeepsAProgramsNodeClassItsDataAndTheProperties()
		{
			AddFlow flow = new AddFlow();
			flow.BeforeWriteXMLNode += (s, e) => { if (e.Node is NoteNode) e.Custom = "NoteNode"; };
			flow.WriteXMLNodeExtraData += (s, e) => { if (e.Node is NoteNode) e.Writer.WriteElementString("Note", ((NoteNode)e.Node).Note); };
			flow.BeforeReadXMLNode += (s, e) => { if (e.Custom == "NoteNode") e.Node = new NoteNode(e.DefNode); };
			flow.ReadXMLNodeExtraData += (s, e) =>
			{
				if (e.Node is NoteNode && e.Reader.Name == "Note") ((NoteNode)e.Node).Note = e.Reader.ReadElementContentAsString();
			};
			NoteNode group = new NoteNode(flow.DefNodeProp) { Note = "a & b", Rect = new RectangleF(5, 5, 100, 60) };
			flow.Nodes.Add(group);
			group.Shape.Style = ShapeStyle.Ellipse;
			group.FillColor = Color.FromArgb(128, 10, 20, 30);
			group.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.World);
			Node child = flow.Nodes.Add(10, 10, 20, 20);
			child.Parent = group;
			Link link = child.OutLinks.Add(group);
			link.ArrowDst.Style = ArrowStyle.Diamond3;
			link.AdjustDst = true;
			link.Points[1] = new PointF(99, 99);
			group.ZOrder = 2;

			string xml = Write(flow, false);
			flow.Nodes.Clear();
			flow.ReadXml(Reader(xml));

			NoteNode read = Assert.IsType<NoteNode>(flow.Nodes[0]);
			Assert.Equal("a & b", read.Note);
			Assert.Equal(new RectangleF(5, 5, 100, 60), read.Rect);
			Assert.Equal(ShapeStyle.Ellipse, read.Shape.Style);
			Assert.Equal(Color.FromArgb(128, 10, 20, 30).ToArgb(), read.FillColor.ToArgb());
			Assert.Equal(new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.World), read.Font);
			Assert.Same(read, flow.Nodes[1].Parent);
			Assert.Equal(2, read.ZOrder);
			Link l = flow.Nodes[1].OutLinks.Cast<Link>().Single();
			Assert.Equal(ArrowStyle.Diamond3, l.ArrowDst.Style);
			Assert.Equal(new PointF(99, 99), l.Points[1]);
			Assert.False(flow.CanUndo);
		}

		[Fact]
		public void PastedCopiesAreAddedSelectedAndLinkedToEachOther()
		{
			AddFlow flow = new AddFlow();
			Node a = flow.Nodes.Add(0, 0, 20, 20), b = flow.Nodes.Add(50, 0, 20, 20);
			flow.Nodes.Add(90, 0, 20, 20);
			Link l = a.OutLinks.Add(b);
			a.Selected = b.Selected = l.Selected = true;
			string clip = Write(flow, true);

			flow.SelectedItems.Clear();
			flow.BeginAction((int)Action.node_paste);
			flow.ReadXml(Reader(clip), true, false, false);
			flow.EndAction();

			Assert.Equal(5, flow.Nodes.Count);
			Node[] copies = flow.SelectedItems.OfType<Node>().ToArray();
			Assert.Equal(new[] { flow.Nodes[3], flow.Nodes[4] }, copies);
			Link copied = flow.SelectedItems.OfType<Link>().Single();
			Assert.Same(copies[0], copied.Org);
			Assert.Same(copies[1], copied.Dst);
			Assert.False(a.Selected);
			flow.Undo();
			Assert.Equal(3, flow.Nodes.Count);
			Assert.Empty(flow.SelectedItems);
		}

		[Fact]
		public void RemovingANodeTakesItsLinksAndChildrenUnlessTheyAreToStay()
		{
			AddFlow flow = new AddFlow();
			Node parent = flow.Nodes.Add(0, 0, 100, 100), child = flow.Nodes.Add(10, 10, 20, 20), other = flow.Nodes.Add(200, 0, 20, 20);
			child.Parent = parent;
			child.OutLinks.Add(other);
			other.OutLinks.Add(parent);

			parent.Location = new PointF(50, 0);
			Assert.Equal(new PointF(60, 10), child.Location);

			flow.Nodes.Remove(parent);
			Assert.Equal(new[] { other }, flow.Nodes.Cast<Node>());
			Assert.Equal(0, other.InLinks.Count + other.OutLinks.Count);

			flow.Undo();
			Assert.Equal(3, flow.Nodes.Count);
			Assert.Same(parent, child.Parent);
			Assert.Equal(1, other.InLinks.Count);

			parent.RemoveChildren = false;
			flow.Nodes.Remove(parent);
			Assert.Equal(new[] { child, other }, flow.Nodes.Cast<Node>());
			Assert.Null(child.Parent);
		}

		[Fact]
		public void DockedChildrenStackInTheirParentAndKeepTheirPlaceThroughUndo()
		{
			AddFlow flow = new AddFlow();
			flow.DefNodeProp.Dock = System.Windows.Forms.DockStyle.Top;
			Node table = flow.Nodes.Add(0, 0, 100, 100);
			Node[] rows = new Node[3];
			for (int i = 0; i < 3; i++)
			{
				rows[i] = flow.Nodes.Add(0, 0, 20, 20);
				rows[i].Parent = table;
			}
			table.Rect = new RectangleF(10, 30, 80, 100);
			Assert.Equal(new RectangleF(10, 50, 80, 20), rows[1].Rect);

			flow.Nodes.Remove(rows[1]);
			Assert.Equal(new RectangleF(10, 50, 80, 20), rows[2].Rect);
			flow.Undo();
			Assert.Equal(rows, table.Children.Cast<Node>());
			Assert.Equal(new RectangleF(10, 70, 80, 20), rows[2].Rect);
		}
	}
}
