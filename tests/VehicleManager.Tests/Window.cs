using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.VehicleMaintenance;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("VehicleManager.Tests.MainWindowLast", "VehicleManager.Tests")]

namespace VehicleManager.Tests
{
	/// <summary>
	/// The program's main window, shared by the page tests: its presenters hook the model's static events and are
	/// never unhooked, so one window serves every test. Finds, clicks and shows pages through its controls, and
	/// answers the modal forms an action opens.
	/// </summary>
	public static class Window
	{
		private static MainView mainView;

		public static MainView MainView
		{
			get
			{
				if (mainView == null)
				{
					mainView = new MainView();
					mainView.Show();
				}
				return mainView;
			}
		}

		public static T Find<T>(string name) where T : Control
		{
			return Find<T>(MainView, name);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			// Single throws unless exactly one control anywhere below the parent has this name.
			return (T)parent.Controls.Find(name, true).Single();
		}

		public static void Click(Control parent, string name)
		{
			Find<Button>(parent, name).PerformClick();
			Application.DoEvents();
		}

		public static void ShowPage(string tabControl, string page)
		{
			Find<TabControl>(tabControl).SelectedTab = Find<TabPage>(page);
			Application.DoEvents();
		}

		// Runs the action, answering the modal forms it opens, in order, with the given answers.
		public static void Answering(Action action, params Action<Form>[] answers)
		{
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			Form answered = null;
			// A Windows Forms timer ticks on the UI thread even inside a modal dialog's loop,
			// which is the only way to reach a form while the action blocks in ShowDialog.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
				// A form stays open until its answer runs, so remembering the last one answered
				// keeps later ticks from answering it twice.
				if (top != null && top != answered && queue.Count > 0)
				{
					answered = top;
					top.BeginInvoke(queue.Dequeue(), top);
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
			// Every answer must have been used, so fewer forms than answers fails the test.
			Assert.Empty(queue);
		}

		// Runs the action and closes the message box it shows, returning that box's caption and text.
		public static string CloseMessageBoxShownBy(Action action)
		{
			string shown = null;
			Answering(action, form =>
			{
				// Mono's message box draws its text itself, keeping it in a field
				FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				shown = form.Text + ": " + (text != null ? text.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
				form.Close();
			});
			return shown;
		}
	}

	/// <summary>
	/// The main window's presenters hook the model's static events for the rest of the run, so the tests that open it
	/// (the "Main window" collection) run after all the others.
	/// </summary>
	public class MainWindowLast : ITestCollectionOrderer
	{
		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			// False sorts before true and OrderBy is stable, so the other collections keep their
			// order.
			return testCollections.OrderBy(collection => collection.DisplayName == "Main window");
		}
	}
}
