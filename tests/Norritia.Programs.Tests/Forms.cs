using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

// The programs' forms share the one display and the clipboard: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norritia.Programs.Tests
{
	/// <summary>
	/// Reaches a program form's private fields and handlers, and answers the modal dialogs that
	/// a handler opens.
	/// </summary>
	static class Forms
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>Creates the form and runs its Load handler by showing it.</summary>
		public static T Open<T>() where T : Form, new()
		{
			T form = new T();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static F Get<F>(object form, string field)
		{
			return (F)form.GetType().GetField(field, Any).GetValue(form);
		}

		public static void Set(object form, string field, object value)
		{
			form.GetType().GetField(field, Any).SetValue(form, value);
		}

		/// <summary>What the mouse does when the user draws a node over rect.</summary>
		public static void DrawNode(AddFlow flow, RectangleF rect)
		{
			typeof(AddFlow).GetMethod("AddNodeInteractive", Any).Invoke(flow, new object[] { rect });
		}

		/// <summary>What the mouse does when the user draws a link from org to dst.</summary>
		public static void DrawLink(AddFlow flow, Node org, Node dst)
		{
			typeof(AddFlow).GetMethod("AddLinkInteractive", Any).Invoke(flow, new object[] { org, dst });
		}

		/// <summary>Sets the item under the mouse, as the mouse handling does.</summary>
		public static void Point(AddFlow flow, Item item)
		{
			typeof(AddFlow).GetProperty("PointedItem").SetValue(flow, item, null);
		}

		/// <summary>Saves the form's diagram through File>Save under a new temporary name, clears
		/// it through File>New and loads the file again, as File>Open does with the chosen name.</summary>
		public static string SaveNewAndLoad(Form form)
		{
			string file = Path.GetTempFileName();
			Set(form, "strFileName", file);
			Call(form, "MenuItemFileSave_Click");
			Call(form, "MenuItemFileNew_Click");
			Call(form, "LoadFile", file);
			return file;
		}

		public static Link First(LinkCollection links)
		{
			foreach (Link link in links) return link;
			return null;
		}

		/// <summary>Calls a handler or helper of the form by name.</summary>
		public static object Call(object form, string method, params object[] args)
		{
			if (args.Length == 0 && method.EndsWith("_Click"))
				args = new object[] { form, EventArgs.Empty };
			try
			{
				return form.GetType().GetMethod(method, Any).Invoke(form, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				return null;
			}
		}

		/// <summary>
		/// Runs the action while answer handles, once, the first modal form that opens
		/// (a dialog or a message box) that was not open before; returns that form's caption.
		/// </summary>
		public static string Answering(System.Action action, Action<Form> answer)
		{
			string caption = null;
			List<Form> before = new List<Form>();
			foreach (Form f in Application.OpenForms) before.Add(f);
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Modal && caption == null && !before.Contains(f))
					{
						timer.Stop();
						caption = f.Text;
						answer(f);
						return;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return caption;
		}
	}
}
