using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TD.SandDock;
using Xunit;

namespace Almerex.Tests
{
	public class SandDockTests
	{
		// The docking part of AppForm2's designer code: a start page in the document area, tool windows in two panes.
		private class Docking
		{
			public SandDockManager Manager = new SandDockManager();
			public DocumentContainer Pages = new DocumentContainer();
			public DockContainer Dock = new DockContainer();
			public TabbedDocument Start = new TabbedDocument();
			public DockableWindow Project = Window("7741dc67-9421-44e3-8ef7-4ce1e049ea6d"), Features = Window("9b7210be-8b16-4e64-aa75-0996d732208b"), Props = Window("b5d57501-e7db-4135-942e-666883539173");
			public List<string> Events = new List<string>();

			public Docking()
			{
				Start.CloseAction = DockControlCloseAction.HideOnly;
				Start.Guid = new Guid("78124b38-b58f-49ff-987d-21bc8b0bd588");
				Pages.Controls.Add(Start);
				Pages.LayoutSystem = new SplitLayoutSystem(250, 400, Orientation.Horizontal, new LayoutSystemBase[] { new DocumentLayoutSystem(561, 519, new DockControl[] { Start }, Start) });
				Pages.Manager = Manager;
				Dock.Dock = DockStyle.Right;
				Dock.LayoutSystem = new SplitLayoutSystem(250, 400, Orientation.Horizontal, new LayoutSystemBase[] {
					new ControlLayoutSystem(252, 242, new DockControl[] { Project, Features }, Features, false),
					new ControlLayoutSystem(252, 274, new DockControl[] { Props }, Props, false) });
				Dock.Manager = Manager;
				Manager.ActiveTabbedDocumentChanged += (s, e) => Events.Add("doc:" + Manager.ActiveTabbedDocument?.Text);
				Manager.DockControlActivated += (s, e) => Events.Add("act:" + e.DockControl.Text);
			}

			private static DockableWindow Window(string guid)
			{
				return new DockableWindow { Guid = new Guid(guid), Text = guid.Substring(0, 4) };
			}

			public TabbedDocument Open(string text)
			{
				TabbedDocument document = new TabbedDocument(Manager, new TextBox(), text);
				document.Open();
				return document;
			}
		}

		[Fact]
		public void LayoutRoundTripRestoresOpenWindowsAndSizesWithoutEvents()
		{
			Docking before = new Docking();
			before.Dock.Width = 300;
			before.Features.Close();
			before.Start.Close();
			string layout = before.Manager.GetLayout().Replace("Height=\"242\"", "Height=\"120\"");

			Docking after = new Docking();
			after.Manager.SetLayout(layout);

			Assert.False(after.Features.IsOpen);
			Assert.False(after.Start.IsOpen);
			Assert.True(after.Project.IsOpen);
			Assert.Equal(300, after.Dock.Width);
			Assert.Equal(layout, after.Manager.GetLayout());
			Assert.Empty(after.Events);
			Assert.ThrowsAny<XmlException>(() => after.Manager.SetLayout("<Layout><Container"));
		}

		[Fact]
		public void CloseHidesOrDisposesAfterRaisingClosing()
		{
			Docking d = new Docking();
			TabbedDocument page = d.Open("A");
			Control content = page.Controls[0];
			bool openWhileClosing = false;
			page.Closing += (s, e) => openWhileClosing = e.DockControl == page && page.IsOpen && page.HasChildren;

			page.Close();
			Assert.True(openWhileClosing);
			Assert.True(page.IsDisposed && content.IsDisposed);
			Assert.Equal(new DockControl[] { d.Start }, d.Manager.Documents);

			d.Start.Close();
			Assert.False(d.Start.IsDisposed);
			Assert.Empty(d.Manager.Documents);
			d.Start.Open();
			Assert.Equal(new DockControl[] { d.Start }, d.Manager.Documents);

			d.Project.Close();
			d.Features.Close();
			d.Props.Close();
			Assert.False(d.Dock.Visible);
			d.Features.Open();
			Assert.True(d.Dock.Visible && d.Features.Visible);
		}

		[Fact]
		public void EventsAndDocumentsFollowOpenActivateAndClose()
		{
			Docking d = new Docking();
			TabbedDocument a = d.Open("A"), b = d.Open("B");
			Assert.Equal(new DockControl[] { d.Start, a, b }, d.Manager.Documents);
			Assert.Same(d.Start, d.Manager.ActiveTabbedDocument);

			b.Activate();
			b.Activate();
			d.Props.Activate();
			Assert.Equal(new[] { "doc:B", "act:B", "act:b5d5" }, d.Events);
			Assert.Same(b, d.Manager.ActiveTabbedDocument);

			d.Events.Clear();
			b.Close();
			Assert.Equal(new[] { "doc:A" }, d.Events);
			for (int i = d.Manager.Documents.Length - 1; i >= 0; i--)
			{
				d.Manager.Documents[i].Close();
			}
			Assert.Empty(d.Manager.Documents);
			Assert.Null(d.Manager.ActiveTabbedDocument);
			Assert.Equal("doc:", d.Events[d.Events.Count - 1]);
		}
	}
}
