// The WiX document. How other parts plug in:
//  - Data: the document is the tree of Almerex.Design.Serialize objects read by XmlSerializer (Document);
//    every WixElement is a view over one data object (WixElement.Data). Unmodelled elements/attributes
//    stay in the data (Items lists, AnyAttr) and are written back as they were read.
//  - Sections: MainSection is the Product or Module (else the first Fragment); _sections lists every
//    Product/Module/Fragment loaded, the main file's first, then fragments resolved from other files.
//    The sequence elements live in Section.Items (and in UI.Items for the UI sequences).
//  - Hooks (partial methods, implement them in another part of this class): LoadSequences() runs once the
//    element tree is built (Load, LoadXml), SaveSequences() runs before the document is written (Save).
//  - Events: ComponentAdded/Removing/Changed/Rename are raised for every Add, Dispose/Destroy, property set
//    and Id change made through the elements, not while loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using S = Almerex.Design.Serialize;

namespace Almerex.Design
{
	public partial class Wix : WixContainer, IComponentChangeService
	{
		public delegate void BeforeInitializeEventHandler(int numberOfElements);

		public enum UnresolvedReferenceAction
		{
			Remove,
			Resolved,
			Abort
		}

		/// <summary>A reference whose target the loaded sources lack.</summary>
		public class UnresolvedReferenceEventArgs : EventArgs
		{
			readonly Type _referenceType;
			readonly string _referenceId;

			public UnresolvedReferenceEventArgs(Type referenceType, string referenceId)
			{
				_referenceType = referenceType;
				_referenceId = referenceId;
				Action = UnresolvedReferenceAction.Remove;
			}

			/// <summary>The Serialize type of the missing element (its Name is the WiX element name).</summary>
			public Type ReferenceType
			{
				get { return _referenceType; }
			}

			public string ReferenceId
			{
				get { return _referenceId; }
			}

			/// <summary>With Resolved: the file whose Fragment holds the element.</summary>
			public string FileName { get; set; }

			public UnresolvedReferenceAction Action { get; set; }
		}

		/// <summary>A reference met while loading: its target type and Id, and what to do once resolved or dropped.</summary>
		class Reference
		{
			public Type TargetType;
			public string Id;
			public Action<WixElement> Found;
			public Action Removed;
		}

		/// <summary>Another source file a fragment was resolved from.</summary>
		class ExternalFile
		{
			public string FileName;
			public S.WixDocument Document;
			public Encoding Encoding;
		}

		S.WixDocument _document;
		readonly List<S.Section> _sections = new List<S.Section>();
		readonly List<ExternalFile> _externals = new List<ExternalFile>();
		readonly HashSet<IElementSection> _modified = new HashSet<IElementSection>();
		readonly List<Reference> _pending = new List<Reference>();
		readonly List<WixElement> _built = new List<WixElement>();
		string _fileName;
		Encoding _encoding = new UTF8Encoding(false);
		WixElement _product;
		WixElement _module;

		public Wix()
			: base(null, null)
		{
			Project = this;
		}

		partial void LoadSequences();
		partial void SaveSequences();

		#region Events

		public event BeforeInitializeEventHandler BeforeInitialize;
		public event EventHandler ElementInitialized;
		public event EventHandler Initialized;
		public event EventHandler<UnresolvedReferenceEventArgs> UnresolvedReference;

		public event ComponentEventHandler ComponentAdding;
		public event ComponentEventHandler ComponentAdded;
		public event ComponentChangingEventHandler ComponentChanging;
		public event ComponentChangedEventHandler ComponentChanged;
		public event ComponentEventHandler ComponentRemoving;
		public event ComponentEventHandler ComponentRemoved;
		public event ComponentRenameEventHandler ComponentRename;

		public void OnComponentChanging(object component, MemberDescriptor member)
		{
			if (ComponentChanging != null)
			{
				ComponentChanging(this, new ComponentChangingEventArgs(component, member));
			}
		}

		public void OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue)
		{
			MarkModified(component as WixElement);
			if (ComponentChanged != null)
			{
				ComponentChanged(this, new ComponentChangedEventArgs(component, member, oldValue, newValue));
			}
		}

		internal void OnComponentAdded(WixElement element)
		{
			MarkModified(element);
			if (ComponentAdded != null)
			{
				ComponentAdded(this, new ComponentEventArgs(element));
			}
		}

		internal void OnComponentRemoving(WixElement element)
		{
			MarkModified(element);
			if (ComponentRemoving != null)
			{
				ComponentRemoving(this, new ComponentEventArgs(element));
			}
		}

		internal void OnComponentRemoved(WixElement element)
		{
			if (ComponentRemoved != null)
			{
				ComponentRemoved(this, new ComponentEventArgs(element));
			}
		}

		void MarkModified(WixElement element)
		{
			if (element != null && element.Section != null)
			{
				_modified.Add(element.Section);
			}
		}

		/// <summary>Changes an element's Id: ComponentChanging, ComponentRename, ComponentChanged; references follow.</summary>
		internal void Rename(WixElement element, string oldId, string newId)
		{
			MemberDescriptor member = TypeDescriptor.GetProperties(element)["Id"];
			OnComponentChanging(element, member);
			element.DataId = newId;
			if (ComponentRename != null)
			{
				ComponentRename(this, new ComponentRenameEventArgs(element, oldId, newId));
			}
			OnComponentChanged(element, member, oldId, newId);

			if (oldId == null || element.Parent == null)
			{
				return;
			}
			if (element is WixComponent)
			{
				foreach (WixComponentRef reference in Enum<WixComponentRef>())
				{
					if (reference.Id == oldId) reference.Id = newId;
				}
			}
			else if (element is WixMerge)
			{
				foreach (WixMergeRef reference in Enum<WixMergeRef>())
				{
					if (reference.Id == oldId) reference.Id = newId;
				}
			}
			else if (element is WixDirectory)
			{
				foreach (WixFeature feature in Enum<WixFeature>())
				{
					S.Feature data = (S.Feature)feature.Data;
					if (data.ConfigurableDirectory == oldId) feature.ConfigurableDirectory = (WixDirectory)element;
				}
			}
		}

		/// <summary>Rejects an Id that isn't a WiX identifier (an error's, a whole number) or that another element of the kind has.</summary>
		internal void CheckId(WixElement element, string id)
		{
			bool error = element is WixError;
			if (id == null || !System.Text.RegularExpressions.Regex.IsMatch(id, error ? @"^[0-9]+$" : @"^[A-Za-z_][A-Za-z0-9_.]*$"))
			{
				throw new ArgumentException(error ? "'" + id + "' is not a valid error number: use a whole number."
					: "'" + id + "' is not a valid identifier: use letters, digits, '_' and '.', and begin with a letter or '_'.");
			}
			Type kind = KindOf(element);
			foreach (WixElement other in Enum<WixElement>())
			{
				if (other != element && kind.IsInstanceOfType(other) && other.HasUniqueId && other.DataId == id)
				{
					throw new ArgumentException("Another " + kind.Name.Substring(3) + " has the Id '" + id + "'.");
				}
			}
		}

		static Type KindOf(WixElement element)
		{
			return element is WixBinary ? typeof(WixBinary) : element.GetType();
		}

		/// <summary>Before an element joins the project: ComponentAdding, and Ids made unique in its subtree.</summary>
		internal void BeforeAdd(WixElement element)
		{
			if (ComponentAdding != null)
			{
				ComponentAdding(this, new ComponentEventArgs(element));
			}
			List<WixElement> existing = new List<WixElement>(Enum<WixElement>());
			foreach (WixElement added in Subtree(element))
			{
				added.Project = this;
				string id = added.DataId;
				if (id == null || !added.HasUniqueId)
				{
					continue;
				}
				Type kind = KindOf(added);
				if (existing.Exists(delegate (WixElement e) { return kind.IsInstanceOfType(e) && e.HasUniqueId && e.DataId == id; }))
				{
					string prefix = id.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
					added.DataId = UniqueId(existing, kind, prefix.Length == 0 ? kind.Name.Substring(3) : prefix);
				}
				existing.Add(added);
			}
		}

		#endregion

		#region Properties

		/// <summary>The file the project was loaded from or saved to; null for a new project.</summary>
		public string FileName
		{
			get { return _fileName; }
		}

		public Encoding Encoding
		{
			get { return _encoding; }
		}

		/// <summary>Whether the dialog designer draws its grid.</summary>
		public bool DrawGrid { get; set; }

		public bool IsProduct
		{
			get { return MainSection is S.Product; }
		}

		public bool IsModule
		{
			get { return MainSection is S.Module; }
		}

		public bool IsPatch
		{
			get
			{
				if (_document != null)
				{
					foreach (object item in _document.Items)
					{
						XmlElement element = item as XmlElement;
						if (element != null && element.LocalName.StartsWith("Patch"))
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>The Product's attributes (null for a module).</summary>
		public WixElement Product
		{
			get { return _product; }
		}

		/// <summary>The Module's attributes (null for a product).</summary>
		public WixElement Module
		{
			get { return _module; }
		}

		/// <summary>The data of the document (the Wix element).</summary>
		internal S.WixDocument Document
		{
			get { return _document; }
		}

		/// <summary>The Product or Module, else the first Fragment; new elements go there.</summary>
		internal S.Section MainSection
		{
			get
			{
				foreach (S.Section section in _sections)
				{
					if (!(section is S.Fragment))
					{
						return section;
					}
				}
				return _sections.Count > 0 ? _sections[0] : null;
			}
		}

		public IEnumerable<WixFeature> RootFeatures
		{
			get { return new WixElementCollection<WixFeature>(this); }
		}

		public IEnumerable<WixDirectory> RootDirectories
		{
			get { return new WixElementCollection<WixDirectory>(this); }
		}

		#endregion

		#region Lookups

		/// <summary>Every element of the project (at any depth) that is a T.</summary>
		public IEnumerable<T> Enum<T>()
		{
			foreach (WixElement element in Subtree(this))
			{
				if (element != this && element is T)
				{
					yield return (T)(object)element;
				}
			}
		}

		static IEnumerable<WixElement> Subtree(WixElement root)
		{
			yield return root;
			WixContainer container = root as WixContainer;
			if (container != null)
			{
				foreach (WixElement child in container._children.ToArray())
				{
					foreach (WixElement element in Subtree(child))
					{
						yield return element;
					}
				}
			}
		}

		/// <summary>The element of type T with the Id, or null.</summary>
		public T Find<T>(string id)
		{
			foreach (T element in Enum<T>())
			{
				if (((WixElement)(object)element).Id == id)
				{
					return element;
				}
			}
			return default(T);
		}

		public WixElement FindComponentByRef(string id)
		{
			return Find<WixComponent>(id);
		}

		public WixElement FindMergeByRef(string id)
		{
			return Find<WixMerge>(id);
		}

		/// <summary>An Id made of the prefix and a number that no T of the project has.</summary>
		public string CreateUniqueID<T>(string prefix)
		{
			return UniqueId(new List<WixElement>(Enum<WixElement>()), typeof(T), prefix);
		}

		static string UniqueId(List<WixElement> elements, Type kind, string prefix)
		{
			for (int i = 1; ; i++)
			{
				string id = prefix + i;
				if (!elements.Exists(delegate (WixElement e) { return kind.IsInstanceOfType(e) && e.Id == id; }))
				{
					return id;
				}
			}
		}

		/// <summary>The element a WixElementId in the data object names, or null.</summary>
		public WixElement this[IDataObject data]
		{
			get
			{
				if (data == null || !data.GetDataPresent(typeof(WixElementId)))
				{
					return null;
				}
				WixElementId elementId = (WixElementId)data.GetData(typeof(WixElementId));
				if (elementId.Element != null && elementId.Element.Project == this)
				{
					return elementId.Element;
				}
				foreach (WixElement element in Enum<WixElement>())
				{
					if (element.Id == elementId.Id && element.GetType().FullName == elementId.TypeName)
					{
						return element;
					}
				}
				return null;
			}
		}

		#endregion

		#region Adding and removing

		/// <summary>Adds a top-level element; its data goes into the main section (UI elements into its UI).</summary>
		protected internal override IList DataListFor(WixElement child)
		{
			S.Section section = MainSection;
			if (section == null)
			{
				return null;
			}
			if (child is WixDialog || child is WixTextStyle || child is WixUIText || child is WixProgressText || child is WixError)
			{
				S.UI ui = null;
				foreach (object item in section.Items)
				{
					if (item is S.UI)
					{
						ui = (S.UI)item;
						break;
					}
				}
				if (ui == null)
				{
					ui = new S.UI();
					section.Items.Add(ui);
				}
				return ui.Items;
			}
			return section.Items;
		}

		protected internal override void OnAttached(WixElement child)
		{
			if (child._section == null)
			{
				child._section = MainSection;
			}
		}

		/// <summary>Deletes an element; deleting a component or merge also deletes the references to it.</summary>
		public override void Destroy(WixElement element)
		{
			string id = element.Id;
			if (element is WixComponent)
			{
				foreach (WixComponentRef reference in new List<WixComponentRef>(Enum<WixComponentRef>()))
				{
					if (reference.Id == id) reference.Dispose();
				}
			}
			else if (element is WixMerge)
			{
				foreach (WixMergeRef reference in new List<WixMergeRef>(Enum<WixMergeRef>()))
				{
					if (reference.Id == id) reference.Dispose();
				}
			}
			element.Dispose();
		}

		/// <summary>Closing the project: the elements are dropped without events.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (WixElement child in _children)
				{
					child._parent = null;
				}
				_children.Clear();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
