// Stands in for SandDock (Divelements' docking library): the manager that knows the dock containers
// of a form, tracks the active window and document, and saves and restores the layout as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
	public class SandDockManager : Component
	{
		internal readonly List<DockContainer> Containers = new List<DockContainer>();
		private RendererBase _renderer = new Office2003Renderer();
		private DockControl _active;
		private DockControl _activeDocument;

		public event EventHandler ActiveTabbedDocumentChanged;

		public event DockControlEventHandler DockControlActivated;

		public Control DockSystemContainer { get; set; }

		public Form OwnerForm { get; set; }

		public RendererBase Renderer
		{
			get { return _renderer; }
			set
			{
				_renderer = value;
				Containers.ForEach(c => c.Invalidate());
			}
		}

		private IEnumerable<DocumentLayoutSystem> DocumentPanes
		{
			get { return Containers.OfType<DocumentContainer>().SelectMany(c => c.Panes).OfType<DocumentLayoutSystem>(); }
		}

		/// <summary>The pane new documents open in.</summary>
		internal DocumentLayoutSystem DocumentPane
		{
			get { return DocumentPanes.First(); }
		}

		/// <summary>The open tabbed documents, in tab order.</summary>
		public DockControl[] Documents
		{
			get { return DocumentPanes.SelectMany(p => p.OpenItems).OfType<TabbedDocument>().ToArray<DockControl>(); }
		}

		/// <summary>The document the document area shows, or null.</summary>
		public DockControl ActiveTabbedDocument
		{
			get { return DocumentPanes.Select(p => p.Current).FirstOrDefault(c => c is TabbedDocument); }
		}

		/// <summary>Notes the active document; raises ActiveTabbedDocumentChanged when it changed and raise is set.</summary>
		internal void Sync(bool raise)
		{
			DockControl document = ActiveTabbedDocument;
			if (document != _activeDocument)
			{
				_activeDocument = document;
				if (raise)
				{
					ActiveTabbedDocumentChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		internal void SetActive(DockControl control)
		{
			Sync(true);
			if (control != _active)
			{
				_active = control;
				DockControlActivated?.Invoke(this, new DockControlEventArgs(control));
			}
		}

		internal void Closed(DockControl control)
		{
			if (control == _active)
			{
				_active = null;
			}
			Sync(true);
		}

		/// <summary>XML of each container's size, each layout system's size, and which windows (those with a Guid) are open and selected.</summary>
		public string GetLayout()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("Layout"));
			foreach (DockContainer container in Containers)
			{
				XmlElement c = Append(root, "Container", container.Size);
				foreach (LayoutSystemBase system in container.LayoutSystem.All())
				{
					XmlElement s = Append(c, "System", system.DesiredSize);
					ControlLayoutSystem pane = system as ControlLayoutSystem;
					foreach (DockControl control in (pane?.Items ?? new List<DockControl>()).Where(d => d.Guid != Guid.Empty))
					{
						XmlElement w = (XmlElement)s.AppendChild(doc.CreateElement("Window"));
						w.SetAttribute("Guid", control.Guid.ToString());
						w.SetAttribute("Open", XmlConvert.ToString(control.IsOpen));
						w.SetAttribute("Selected", XmlConvert.ToString(control == pane.Current));
					}
				}
			}
			return doc.OuterXml;
		}

		private static XmlElement Append(XmlElement parent, string name, Size size)
		{
			XmlElement e = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
			e.SetAttribute("Width", XmlConvert.ToString(size.Width));
			e.SetAttribute("Height", XmlConvert.ToString(size.Height));
			return e;
		}

		private static Size ReadSize(XmlElement e)
		{
			return new Size(XmlConvert.ToInt32(e.GetAttribute("Width")), XmlConvert.ToInt32(e.GetAttribute("Height")));
		}

		/// <summary>Restores a layout GetLayout gave, without raising events; malformed XML throws.</summary>
		public void SetLayout(string layout)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(layout);
			XmlElement[] containers = doc.DocumentElement.SelectNodes("Container").Cast<XmlElement>().ToArray();
			for (int i = 0; i < Math.Min(containers.Length, Containers.Count); i++)
			{
				DockContainer container = Containers[i];
				container.Size = ReadSize(containers[i]);
				XmlElement[] systems = containers[i].SelectNodes("System").Cast<XmlElement>().ToArray();
				LayoutSystemBase[] own = container.LayoutSystem.All().ToArray();
				for (int j = 0; j < Math.Min(systems.Length, own.Length); j++)
				{
					own[j].DesiredSize = ReadSize(systems[j]);
					ControlLayoutSystem pane = own[j] as ControlLayoutSystem;
					foreach (XmlElement w in systems[j].SelectNodes("Window"))
					{
						DockControl control = pane?.Items.FirstOrDefault(d => d.Guid == new Guid(w.GetAttribute("Guid")));
						if (null != control)
						{
							control.Opened = XmlConvert.ToBoolean(w.GetAttribute("Open"));
							if (XmlConvert.ToBoolean(w.GetAttribute("Selected")))
							{
								pane.Selected = control;
							}
						}
					}
				}
				container.Relayout();
			}
			Sync(false);
		}
	}
}
