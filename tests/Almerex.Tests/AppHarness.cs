using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms tests share Mono's one X connection: run them one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Almerex.Tests
{
	/// <summary>Starts the main window as Program.Main does and drives it through its own menus and controls.</summary>
	sealed class AppHarness : IDisposable
	{
		public readonly AppForm2 Form;
		readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
		readonly Timer _timer = new Timer();
		readonly HashSet<Form> _handled = new HashSet<Form>();

		/// <summary>Shows AppForm2. Under the test host the command line's first argument is no file:
		/// the window reports it in a message box (answered here) and falls back to a new product.</summary>
		public AppHarness()
		{
			// ShowDialog and MessageBox.Show block the test thread, but their modal loops still
			// dispatch timer ticks, so modal windows are answered from here.
			_timer.Interval = 50;
			_timer.Tick += delegate { AnswerModal(); };
			_timer.Start();
			Form = new AppForm2();
			// This is queued before Show, because the message box may open while the window is
			// being shown.
			Answer(f => f.Close());
			Form.Show();
			Pump();
		}

		/// <summary>Queues what to do with the next modal window that opens (a message box, a dialog).</summary>
		public void Answer(Action<Form> answer)
		{
			_answers.Enqueue(answer);
		}

		/// <summary>Answers the next modal window by clicking its button with this text (mnemonics ignored).</summary>
		public void Answer(string button)
		{
			Answer(f => Find<Button>(f, b => b.Text.Replace("&", "") == button).PerformClick());
		}

		void AnswerModal()
		{
			_handled.RemoveWhere(f => !f.Visible); // a form shown again (e.g. Add New Item) is answered again
			foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
			{
				// Answers go to windows one at a time, in queue order. A window seen while the
				// queue is empty stays unhandled and takes the next answer queued.
				if (open != Form && open.TopLevel && open.Visible && !_handled.Contains(open) && _answers.Count > 0) // not a designed dialog
				{
					_handled.Add(open);
					_answers.Dequeue()(open);
				}
			}
		}

		public T Field<T>(string name) where T : class
		{
			// GetField gives null for a name that is not a field, so a renamed field fails here
			// with a NullReferenceException.
			return (T)typeof(AppForm2).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
		}

		public object Call(string method, params object[] args)
		{
			return typeof(AppForm2).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
		}

		public Design.Wix Wix
		{
			get { return Field<Design.Wix>("_wix"); }
		}

		/// <summary>Clicks a menu item or tool button of the main window by its field name.</summary>
		public void Click(string item)
		{
			Field<ToolStripItem>(item).PerformClick();
			Pump();
		}

		public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				if (child is T && match((T)child))
				{
					return (T)child;
				}
				T found = Find(child, match);
				if (null != found)
				{
					return found;
				}
			}
			return null;
		}

		public static TreeNode Node(TreeView tree, string text)
		{
			return Nodes(tree.Nodes).FirstOrDefault(n => n.Text == text);
		}

		static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in Nodes(node.Nodes))
				{
					yield return child;
				}
			}
		}

		/// <summary>Selects a node of one of the explorers (projectTreeView, featuresTreeView, uiTreeView) by its text.</summary>
		public TreeNode Select(string tree, string text)
		{
			TreeView view = Field<TreeView>(tree);
			TreeNode node = Node(view, text);
			Assert.NotNull(node);
			view.SelectedNode = node;
			Pump();
			return node;
		}

		public static void Pump()
		{
			// One pass may leave messages that handlers posted; five passes let those run too.
			for (int i = 0; i < 5; i++)
			{
				Application.DoEvents();
			}
		}

		public void Dispose()
		{
			// This clicks No in a window that Close opens, if one opens.
			Answer("No");
			Form.Close();
			Pump();
			_timer.Dispose();
			Form.Dispose();
		}
	}
}
