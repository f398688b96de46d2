// Small working replacement of the diagram control's printing add-on, which can't be had.
// Written from its callers (afEdit, TreeEdit): page setup, the printable page size,
// print preview and printing of a diagram over as many pages as it needs, left to right and
// then down. Where no printer is installed the page is a Letter sheet with one-inch margins,
// and the preview is a plain window of page images, because the framework's preview dialog
// needs a printer.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Norritia.Flow;

namespace Norritia.PrnFlow
{
	public class PrnFlow
	{
		private PrintDocument document = new PrintDocument();
		private AddFlow flow;
		private int page;

		public PrnFlow()
		{
			document.BeginPrint += delegate { page = 0; };
			document.PrintPage += new PrintPageEventHandler(PrintPage);
		}

		private bool HasPrinter
		{
			get { return document.PrinterSettings.IsValid; }
		}

		/// <summary>The printable part of the page, in hundredths of an inch.</summary>
		private RectangleF Printable()
		{
			if (!HasPrinter) return new RectangleF(100, 100, 650, 900);
			PageSettings ps = document.DefaultPageSettings;
			Margins m = ps.Margins;
			return new RectangleF(m.Left, m.Top, ps.Bounds.Width - m.Left - m.Right, ps.Bounds.Height - m.Top - m.Bottom);
		}

		/// <summary>How many diagram units make an inch.</summary>
		private static float UnitsPerInch(AddFlow addflow)
		{
			switch (addflow.PageUnit)
			{
				case GraphicsUnit.Point: return 72;
				case GraphicsUnit.Inch: return 1;
				case GraphicsUnit.Millimeter: return 25.4f;
				case GraphicsUnit.Document: return 300;
				default: return 96; // a pixel, as the diagram's painting counts it
			}
		}

		public void PageSetup()
		{
			if (!HasPrinter)
			{
				MessageBox.Show("No printer is installed.", "Page Setup");
				return;
			}
			using (PageSetupDialog dialog = new PageSetupDialog())
			{
				dialog.Document = document;
				dialog.ShowDialog();
			}
		}

		/// <summary>The printable size of a page, in the diagram's units.</summary>
		public SizeF GetPageSize(AddFlow addflow)
		{
			SizeF size = Printable().Size;
			float k = UnitsPerInch(addflow) / 100;
			return new SizeF(size.Width * k, size.Height * k);
		}

		public void Preview(AddFlow addflow)
		{
			flow = addflow;
			if (!HasPrinter)
			{
				PreviewWithoutPrinter();
				return;
			}
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				dialog.Document = document;
				dialog.ShowDialog();
			}
		}

		public void Print(AddFlow addflow)
		{
			flow = addflow;
			if (!HasPrinter)
			{
				MessageBox.Show("No printer is installed.", "Print");
				return;
			}
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.Document = document;
				if (dialog.ShowDialog() == DialogResult.OK) document.Print();
			}
		}

		/// <summary>Columns and rows of pages that the diagram covers.</summary>
		private Size Pages()
		{
			SizeF pageSize = GetPageSize(flow), extent = flow.Extent;
			return new Size(Math.Max(1, (int)Math.Ceiling(extent.Width / pageSize.Width)),
				Math.Max(1, (int)Math.Ceiling(extent.Height / pageSize.Height)));
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			DrawPage(e.Graphics, page++);
			Size pages = Pages();
			e.HasMorePages = page < pages.Width * pages.Height;
		}

		/// <summary>
		/// Draws page number i on g, whose unit is a hundredth of an inch, the paper's top left
		/// corner at the origin.
		/// </summary>
		private void DrawPage(Graphics g, int i)
		{
			Size pages = Pages();
			SizeF pageSize = GetPageSize(flow);
			RectangleF printable = Printable();
			float k = 100 / UnitsPerInch(flow);
			GraphicsState state = g.Save();
			g.TranslateTransform(printable.X, printable.Y);
			g.ScaleTransform(k, k);
			RectangleF part = new RectangleF(new PointF(i % pages.Width * pageSize.Width, i / pages.Width * pageSize.Height), pageSize);
			g.TranslateTransform(-part.X, -part.Y);
			g.SetClip(part);
			flow.DrawPage(g);
			g.Restore(state);
		}

		private void PreviewWithoutPrinter()
		{
			using (Form form = new Form())
			{
				form.Text = "Print preview";
				form.Size = new Size(520, 640);
				FlowLayoutPanel panel = new FlowLayoutPanel();
				panel.Dock = DockStyle.Fill;
				panel.AutoScroll = true;
				panel.BackColor = SystemColors.AppWorkspace;
				Size pages = Pages();
				for (int i = 0; i < pages.Width * pages.Height; i++)
				{
					Bitmap image = new Bitmap(425, 550);
					using (Graphics g = Graphics.FromImage(image))
					{
						g.Clear(Color.White);
						g.ScaleTransform(0.5f, 0.5f);
						DrawPage(g, i);
					}
					PictureBox box = new PictureBox();
					box.Image = image;
					box.Size = image.Size;
					box.Margin = new Padding(10);
					panel.Controls.Add(box);
				}
				form.Controls.Add(panel);
				form.ShowDialog();
			}
		}
	}
}
