/*
 * Loads WiX source into a model of elements, resolves references across its sections and other
 * files, and writes the source back. Load and LoadXml read a WixDocument and hand it to
 * Initialize, which builds each Section through BuildItems and queues FeatureRef, DirectoryRef,
 * DialogRef, ComponentRef and MergeRef targets in _pending. ResolveReferences then attaches or
 * drops those references, loading fragments of other files when the UnresolvedReference handler
 * names one. Built elements collect in _built until RaiseInitialized raises ElementInitialized for
 * each and clears the list. Saving serializes through FragmentHelper and rewrites external files
 * whose fragments are in _modified, and a per-type XmlSerializer cache backs Clone and the XML
 * helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using S = Almerex.Design.Serialize;

namespace Almerex.Design
{
	/// <summary>Wix: loading, saving and the XML of elements.</summary>
	public partial class Wix
	{
		/// <summary>
		/// When not null, Built also appends every element it notes here; InsertFileFragments sets
		/// it around ResolveReferences so elements built while resolving count among the inserted
		/// ones.
		/// </summary>
		List<WixElement> _announce;

		#region Load

		/// <summary>Loads a WiX source file (Product or Module and its Fragments).</summary>
		public void Load(string fileName)
		{
			// The full path is stored so LoadFragment and Save compare file names in one form,
			// case-insensitively.
			fileName = Path.GetFullPath(fileName);
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				S.WixDocument document = S.FragmentHelper.Read(reader);
				// Keeps the earlier encoding when the reader reports none; Write falls back to it.
				_encoding = reader.Encoding ?? _encoding;
				_fileName = fileName;
				Initialize(document);
			}
		}

		/// <summary>Loads WiX source text; FileName stays null.</summary>
		public void LoadXml(string xml)
		{
			// No file name is recorded, so LoadFragment has no own file to skip.
			using (XmlTextReader reader = new XmlTextReader(new StringReader(xml)))
			{
				Initialize(S.FragmentHelper.Read(reader));
			}
		}

		void Initialize(S.WixDocument document)
		{
			// A Wix loads once; a second Load or LoadXml throws before any state changes.
			if (_document != null)
			{
				throw new InvalidOperationException("The project is already loaded.");
			}
			_document = document;
			// Only Section items are built; other top-level items stay only in _document.
			foreach (object item in document.Items)
			{
				if (item is S.Section)
				{
					BuildSection((S.Section)item);
				}
			}
			// Only a Product or a Module gets a wrapper; for any other main section both stay
			// null.
			if (MainSection is S.Product)
			{
				_product = new WixProduct((S.Product)MainSection, this);
			}
			else if (MainSection is S.Module)
			{
				_module = new WixModule((S.Module)MainSection, this);
			}

			// The count covers the elements built directly from the sections, before references
			// add more.
			if (BeforeInitialize != null)
			{
				BeforeInitialize(_built.Count);
			}
			// Order matters: directly built elements are announced first, resolving may build and
			// announce more, then _modified is cleared so marks left by loading do not make Save
			// rewrite external files, and sequences load only once every element exists.
			RaiseInitialized();
			ResolveReferences();
			_modified.Clear();
			LoadSequences();
			if (Initialized != null)
			{
				Initialized(this, EventArgs.Empty);
			}
		}

		void RaiseInitialized()
		{
			foreach (WixElement element in _built)
			{
				if (ElementInitialized != null)
				{
					ElementInitialized(element, EventArgs.Empty);
				}
			}
			// Clearing keeps each element from being announced twice.
			_built.Clear();
		}

		/// <summary>Builds the elements of a section; references are queued in _pending.</summary>
		void BuildSection(S.Section section)
		{
			_sections.Add(section);
			BuildItems(section.Items, section);
		}

		/// <summary>
		/// Each known data type becomes a model element; unknown items are skipped and stay in the
		/// data list, and references are only queued here, because their targets may sit in
		/// sections not built yet.
		/// </summary>
		void BuildItems(IList items, S.Section section)
		{
			foreach (object item in items)
			{
				WixElement element = null;
				if (item is S.Feature)
				{
					element = new WixFeature((S.Feature)item, this, false);
				}
				else if (item is S.Directory)
				{
					element = new WixDirectory((S.Directory)item, this, false);
				}
				else if (item is S.Property)
				{
					element = new WixProperty((S.Property)item, this, false);
				}
				else if (item is S.Binary)
				{
					S.Binary binary = (S.Binary)item;
					// SourceFile wins; src is checked only when SourceFile is null.
					element = WixBinary.IsImageFile(binary.SourceFile ?? binary.src) ? new WixImage(binary, this, false) : new WixBinary(binary, this, false);
				}
				else if (item is S.Condition)
				{
					element = new WixLaunchCondition((S.Condition)item, this, false);
				}
				else if (item is S.CustomAction)
				{
					element = new WixCustomAction((S.CustomAction)item, this, false);
				}
				else if (item is S.Dialog)
				{
					element = new WixDialog((S.Dialog)item, this, false);
				}
				else if (item is S.TextStyle)
				{
					element = new WixTextStyle((S.TextStyle)item, this, false);
				}
				else if (item is S.UIText)
				{
					element = new WixUIText((S.UIText)item, this, false);
				}
				else if (item is S.ProgressText)
				{
					element = new WixProgressText((S.ProgressText)item, this, false);
				}
				else if (item is S.Error)
				{
					element = new WixError((S.Error)item, this, false);
				}
				else if (item is S.UI)
				{
					// UI children are built as if they stood in the section itself.
					BuildItems(((S.UI)item).Items, section);
				}
				else if (item is S.FeatureRef)
				{
					S.FeatureRef featureRef = (S.FeatureRef)item;
					// Once the Feature exists, a holder WixFeature wraps the ref's items so they
					// get built, and Adopt moves the results under the real feature; with no
					// Removed action, a missing target that is removed simply drops the ref.
					QueueReference(typeof(S.Feature), featureRef.Id, delegate (WixElement target)
					{
						WixFeature holder = new WixFeature(new S.Feature { Items = featureRef.Items }, this, false);
						Adopt((WixContainer)target, holder, featureRef.Items, section);
					}, null);
				}
				else if (item is S.DirectoryRef)
				{
					S.DirectoryRef directoryRef = (S.DirectoryRef)item;
					QueueReference(typeof(S.Directory), directoryRef.Id, delegate (WixElement target)
					{
						WixDirectory holder = new WixDirectory(new S.Directory { Items = directoryRef.Items }, this, false);
						Adopt((WixContainer)target, holder, directoryRef.Items, section);
					}, null);
				}
				else if (item is S.DialogRef)
				{
					// A DialogRef only needs its dialog to exist, so it has neither a Found nor a
					// Removed action.
					QueueReference(typeof(S.Dialog), ((S.DialogRef)item).Id, null, null);
				}
				if (element != null)
				{
					// The section is set before Attach and Built so the subtree is noted with the
					// section it was read from.
					element._section = section;
					Attach(element, items, false);
					Built(element);
				}
			}
		}

		/// <summary>Moves the children built from a FeatureRef/DirectoryRef under the referenced element.</summary>
		void Adopt(WixContainer target, WixContainer holder, IList items, S.Section section)
		{
			// Each child keeps the section of the Ref it was written in, not the target's section.
			foreach (WixElement child in holder._children.ToArray())
			{
				child._section = section;
				target.Attach(child, items, false);
				Built(child);
			}
			// The holder drops its list so the children are listed only under the target.
			holder._children.Clear();
		}

		/// <summary>Notes a built element (and its subtree) for ElementInitialized, and queues its references.</summary>
		void Built(WixElement element)
		{
			foreach (WixElement built in Subtree(element))
			{
				_built.Add(built);
				if (_announce != null)
				{
					_announce.Add(built);
				}
				// ComponentRef and MergeRef only check that the target exists; if it is removed,
				// the ref is unlinked from its parent.
				if (built is WixComponentRef || built is WixMergeRef)
				{
					WixElement reference = built;
					QueueReference(built is WixComponentRef ? typeof(S.Component) : typeof(S.Merge), built.Id, null,
						delegate { ((WixContainer)reference.Parent)._children.Remove(reference); reference._parent = null; });
				}
			}
		}

		/// <summary>
		/// Found runs when the target exists; Removed runs when the handler chooses Remove.
		/// </summary>
		void QueueReference(Type targetType, string id, Action<WixElement> found, Action removed)
		{
			_pending.Add(new Reference { TargetType = targetType, Id = id, Found = found, Removed = removed });
		}

		/// <summary>The element a reference names: the model type for a Serialize type.</summary>
		WixElement FindTarget(Reference reference)
		{
			if (reference.TargetType == typeof(S.Component)) return Find<WixComponent>(reference.Id);
			if (reference.TargetType == typeof(S.Merge)) return Find<WixMerge>(reference.Id);
			if (reference.TargetType == typeof(S.Feature)) return Find<WixFeature>(reference.Id);
			if (reference.TargetType == typeof(S.Directory)) return Find<WixDirectory>(reference.Id);
			// Every other target type is looked up as a dialog, which covers DialogRef.
			return Find<WixDialog>(reference.Id);
		}

		/// <summary>Resolves the queued references, asking UnresolvedReference about the missing ones.</summary>
		void ResolveReferences()
		{
			// Each pass first adopts everything it can, then takes one remaining reference,
			// preferring one with a Found action. While its target is missing, the handler is
			// asked: Abort throws, Remove drops it, otherwise the named file is searched. Example:
			// for ComponentRef C1 the handler names a.wxs, which lacks C1, then names a.wxs again,
			// so the second answer throws.
			while (_pending.Count > 0)
			{
				AdoptAvailable();
				if (_pending.Count == 0)
				{
					break;
				}
				Reference reference = _pending.Find(delegate (Reference r) { return r.Found != null; }) ?? _pending[0];
				_pending.Remove(reference);
				WixElement target = FindTarget(reference);
				List<string> tried = new List<string>();
				while (target == null)
				{
					UnresolvedReferenceEventArgs e = new UnresolvedReferenceEventArgs(reference.TargetType, reference.Id);
					if (UnresolvedReference != null)
					{
						UnresolvedReference(this, e);
					}
					if (e.Action == UnresolvedReferenceAction.Abort)
					{
						// OperationCanceledException lets a caller tell a user's abort from a
						// failed lookup.
						throw new OperationCanceledException("Loading stopped: unresolved " + reference.TargetType.Name + " reference " + reference.Id + ".");
					}
					if (e.Action == UnresolvedReferenceAction.Remove)
					{
						break;
					}
					string file = e.FileName == null ? null : Path.GetFullPath(e.FileName);
					// A null file name or a file already tried ends loading, which stops the
					// handler from looping forever.
					if (file == null || tried.Contains(file))
					{
						throw new InvalidOperationException("The " + reference.TargetType.Name + " " + reference.Id + " is not in " + (file ?? "any file") + ".");
					}
					tried.Add(file);
					LoadFragment(file, reference);
					// Adopting after the fragment loads lets refs wait on elements it built, such
					// as a Directory inside a DirectoryRef, before the target is looked up again.
					AdoptAvailable();
					target = FindTarget(reference);
				}
				if (target != null && reference.Found != null)
				{
					reference.Found(target);
				}
				else if (target == null && reference.Removed != null)
				{
					reference.Removed();
				}
				// Elements built while resolving this reference are announced before the next one
				// is taken.
				RaiseInitialized();
			}
			// Announces elements adopted in a pass that emptied _pending and left the loop through
			// break.
			RaiseInitialized();
		}

		/// <summary>Resolves the FeatureRefs and DirectoryRefs whose target is there, until none is left.</summary>
		void AdoptAvailable()
		{
			// Passes repeat until one adopts nothing, since an adoption can create the target of
			// another ref, e.g. a DirectoryRef to a Directory that another DirectoryRef holds.
			bool adopted = true;
			while (adopted)
			{
				adopted = false;
				foreach (Reference reference in _pending.ToArray())
				{
					// References without Found are left for ResolveReferences.
					WixElement target = reference.Found == null ? null : FindTarget(reference);
					if (target != null)
					{
						_pending.Remove(reference);
						reference.Found(target);
						adopted = true;
					}
				}
			}
		}

		/// <summary>Builds the fragment of another file that defines the referenced element.</summary>
		void LoadFragment(string fileName, Reference reference)
		{
			// External files are cached by full path, case-insensitively, so each is read once and
			// its document is kept for Save.
			ExternalFile external = _externals.Find(delegate (ExternalFile x) { return string.Equals(x.FileName, fileName, StringComparison.OrdinalIgnoreCase); });
			if (external == null)
			{
				// Naming the main file builds nothing; the target stays missing and a repeat of
				// that answer throws.
				if (_fileName != null && string.Equals(fileName, _fileName, StringComparison.OrdinalIgnoreCase))
				{
					return;
				}
				external = new ExternalFile { FileName = fileName };
				using (XmlTextReader reader = new XmlTextReader(fileName))
				{
					external.Document = S.FragmentHelper.Read(reader);
					external.Encoding = reader.Encoding;
				}
				_externals.Add(external);
			}
			foreach (object item in external.Document.Items)
			{
				S.Fragment fragment = item as S.Fragment;
				// Only the first fragment not yet built that defines the target is taken, so each
				// call builds at most one fragment.
				if (fragment != null && !_sections.Contains(fragment) && Defines(fragment.Items, reference.TargetType, reference.Id))
				{
					fragment.FileName = fileName;
					BuildSection(fragment);
					return;
				}
			}
		}

		/// <summary>Whether a data list holds (at any depth) an element of the type with the Id.</summary>
		static bool Defines(IList items, Type type, string id)
		{
			foreach (object item in items)
			{
				// Null items and raw XmlElement items cannot hold data elements and are skipped.
				if (item == null || item is XmlElement)
				{
					continue;
				}
				// The type must match exactly and must have a public Id property, whose value is
				// compared ordinally.
				if (item.GetType() == type && id == (string)type.GetProperty("Id").GetValue(item, null))
				{
					return true;
				}
				// Any item with an Items property holding an IList is searched recursively.
				System.Reflection.PropertyInfo property = item.GetType().GetProperty("Items");
				IList children = property == null ? null : property.GetValue(item, null) as IList;
				if (children != null && Defines(children, type, id))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Inserts fragments of another file into this document (Add Existing Fragment).</summary>
		public void InsertFileFragments(string fileName, S.Fragment[] fragments)
		{
			List<WixElement> added = new List<WixElement>();
			foreach (S.Fragment fragment in fragments)
			{
				// Fragments are cloned so the document does not share data objects with the
				// caller's.
				S.Fragment copy = (S.Fragment)Clone(fragment);
				_document.Items.Add(copy);
				BuildSection(copy);
				// _built is copied before RaiseInitialized clears it.
				added.AddRange(_built);
				RaiseInitialized();
			}
			_announce = added;
			ResolveReferences();
			_announce = null;
			foreach (WixElement element in added)
			{
				// OnComponentAdded goes only to roots of the inserted material: elements whose
				// parent lies outside it, such as a component placed under an existing directory
				// by a DirectoryRef; top-level elements without a parent are skipped.
				if (element.Parent != null && !added.Contains(element.Parent))
				{
					OnComponentAdded(element);
				}
			}
			LoadSequences();
		}

		#endregion

		#region Save

		/// <summary>Writes the WiX source to the file (and fragments changed in other files to theirs).</summary>
		public void Save(string fileName)
		{
			fileName = Path.GetFullPath(fileName);
			Write(fileName, _document, _encoding);
			_fileName = fileName;
			foreach (ExternalFile external in _externals)
			{
				foreach (object item in external.Document.Items)
				{
					// One modified fragment is enough to rewrite the whole external file, and
					// break keeps it to one write.
					if (item is S.Fragment && _modified.Contains((S.Fragment)item))
					{
						Write(external.FileName, external.Document, external.Encoding);
						break;
					}
				}
			}
			_modified.Clear();
		}

		void Write(string fileName, S.WixDocument document, Encoding encoding)
		{
			// An external file with no encoding is written with the main file's encoding.
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, IndentChars = "    ", Encoding = encoding ?? _encoding };
			using (XmlWriter writer = XmlWriter.Create(fileName, settings))
			{
				Write(writer, document);
			}
		}

		/// <summary>Writes the WiX source of the document.</summary>
		public void Save(XmlWriter writer)
		{
			XmlTextWriter textWriter = writer as XmlTextWriter;
			// Formatting is set only while nothing has been written yet.
			if (textWriter != null && textWriter.WriteState == WriteState.Start)
			{
				textWriter.Formatting = Formatting.Indented;
			}
			Write(writer, _document);
		}

		void Write(XmlWriter writer, S.WixDocument document)
		{
			// Sequences are saved into the data first so the serialized document reflects them.
			SaveSequences();
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			// The WiX namespace is the default; the document's own prefixed namespaces are added,
			// while entries with an empty prefix are skipped so they cannot replace that default.
			namespaces.Add("", S.Xmlns.Wix);
			if (document.Namespaces != null)
			{
				foreach (XmlQualifiedName name in document.Namespaces.ToArray())
				{
					if (name.Name.Length > 0)
					{
						namespaces.Add(name.Name, name.Namespace);
					}
				}
			}
			// Serializing into text and reparsing lets FragmentHelper.Restore work on the tree
			// before it is written after the prolog nodes.
			StringWriter text = new StringWriter();
			S.FragmentHelper.Serializer.Serialize(text, document, namespaces);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(text.ToString());
			S.FragmentHelper.Restore(doc.DocumentElement);
			// A writer already in use gets only the prolog and the root element.
			if (writer.WriteState == WriteState.Start)
			{
				writer.WriteStartDocument();
			}
			foreach (XmlNode node in document.Prolog)
			{
				node.WriteTo(writer);
			}
			doc.DocumentElement.WriteTo(writer);
			writer.Flush();
		}

		#endregion

		#region XML of elements

		/// <summary>
		/// Serializers are built once per type and shared by every instance, so access is locked.
		/// </summary>
		static readonly Dictionary<Type, XmlSerializer> _serializers = new Dictionary<Type, XmlSerializer>();

		static XmlSerializer SerializerOf(Type type)
		{
			lock (_serializers)
			{
				XmlSerializer serializer;
				if (!_serializers.TryGetValue(type, out serializer))
				{
					serializer = new XmlSerializer(type);
					_serializers[type] = serializer;
				}
				return serializer;
			}
		}

		/// <summary>A deep copy of a data object.</summary>
		internal static object Clone(object data)
		{
			if (data == null)
			{
				return null;
			}
			if (data is XmlNode)
			{
				return ((XmlNode)data).CloneNode(true);
			}
			// A serialize and deserialize round trip gives the deep copy; XmlNode data is cloned
			// directly instead.
			object copy = FromXml(data.GetType(), ToXml(data, null));
			// Name and FileName are copied after the round trip so the copy keeps them.
			if (data is S.ActionSequenceType)
			{
				((S.ActionSequenceType)copy).Name = ((S.ActionSequenceType)data).Name;
			}
			if (data is S.Fragment)
			{
				((S.Fragment)copy).FileName = ((S.Fragment)data).FileName;
			}
			return copy;
		}

		/// <summary>A data object read from its XML.</summary>
		internal static object FromXml(Type type, string xml)
		{
			return SerializerOf(type).Deserialize(new StringReader(xml));
		}

		/// <summary>The XML of a data object.</summary>
		public static string ConvertToXml(object serializedObject)
		{
			return ConvertToXml(serializedObject, null);
		}

		/// <summary>The XML of a data object, inside its Fragment when the section is one.</summary>
		public static string ConvertToXml(object serializedObject, IElementSection section)
		{
			// Output without FragmentHelper.KeptNs is returned as is; otherwise it is reparsed,
			// Restore is applied, and it is rewritten indented without a declaration.
			string xml = ToXml(serializedObject, section);
			if (!xml.Contains(S.FragmentHelper.KeptNs))
			{
				return xml;
			}
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			S.FragmentHelper.Restore(doc.DocumentElement);
			StringBuilder text = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
			{
				doc.DocumentElement.WriteTo(writer);
			}
			return text.ToString();
		}

		/// <summary>The XML of a data object; comments and processing instructions stay stand-in elements.</summary>
		internal static string ToXml(object serializedObject, IElementSection section)
		{
			StringBuilder xml = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
			using (XmlWriter writer = XmlWriter.Create(xml, settings))
			{
				S.Fragment fragment = section as S.Fragment;
				// Only a Fragment section wraps the output, in a Fragment element carrying its Id
				// when it has one.
				if (fragment != null)
				{
					writer.WriteStartElement("Fragment", S.Xmlns.Wix);
					if (fragment.Id != null)
					{
						writer.WriteAttributeString("Id", fragment.Id);
					}
				}
				if (serializedObject is XmlNode)
				{
					((XmlNode)serializedObject).WriteTo(writer);
				}
				else
				{
					XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
					namespaces.Add("", S.Xmlns.Wix);
					SerializerOf(serializedObject.GetType()).Serialize(writer, serializedObject, namespaces);
				}
				if (fragment != null)
				{
					writer.WriteEndElement();
				}
			}
			return xml.ToString();
		}

		#endregion
	}
}
