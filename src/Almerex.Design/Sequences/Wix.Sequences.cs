using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using S = Almerex.Design.Serialize;

namespace Almerex.Design
{
	/// <summary>Wix: the action sequences.</summary>
	public partial class Wix
	{
		/// <summary>The sequence elements, in WixSequenceType order.</summary>
		static readonly Type[] SequenceDataTypes = { typeof(S.InstallExecuteSequence), typeof(S.InstallUISequence), typeof(S.AdminExecuteSequence), typeof(S.AdminUISequence), typeof(S.AdvertiseExecuteSequence) };

		/// <summary>The standard actions the page places with After (ActionModuleSequenceType); the others take only a Sequence.</summary>
		static readonly string[] PlacedActions = { "LaunchConditions", "AppSearch", "CCPSearch", "RMCCPSearch", "InstallExecute", "InstallExecuteAgain",
			"RemoveExistingProducts", "DisableRollback", "ScheduleReboot", "ForceReboot", "ResolveSource" };

		WixSequence[] _sequences;
		readonly List<S.Section> _sequenceSections = new List<S.Section>();
		readonly List<S.SequenceBase> _createdSequences = new List<S.SequenceBase>();

		/// <summary>The sequence of the kind: the same object for the life of the project.</summary>
		public WixSequence this[WixSequenceType sequenceType]
		{
			get { return Sequences[(int)sequenceType]; }
		}

		WixSequence[] Sequences
		{
			get
			{
				if (_sequences == null)
				{
					_sequences = new WixSequence[SequenceDataTypes.Length];
					for (int i = 0; i < _sequences.Length; i++)
					{
						_sequences[i] = new WixSequence((WixSequenceType)i, this);
						Attach(_sequences[i], null, false);
					}
					ComponentRename += RenameActionReferences;
				}
				return _sequences;
			}
		}

		/// <summary>Builds the actions of the sections not read yet; those of fragments inserted later raise ComponentAdded.</summary>
		partial void LoadSequences()
		{
			bool raise = _sequenceSections.Count > 0;
			foreach (S.Section section in _sections)
			{
				if (!_sequenceSections.Contains(section))
				{
					_sequenceSections.Add(section);
					LoadSequences(section.Items, section, raise);
				}
			}
		}

		void LoadSequences(IList items, S.Section section, bool raise)
		{
			foreach (object item in items)
			{
				if (item is S.UI)
				{
					LoadSequences(((S.UI)item).Items, section, raise);
					continue;
				}
				int index = Array.IndexOf(SequenceDataTypes, item.GetType());
				if (index < 0)
				{
					continue;
				}
				List<object> actions = ((S.SequenceBase)item).Items;
				foreach (object data in actions)
				{
					WixSequenceActionBase action = CreateAction(data);
					if (action != null)
					{
						action._section = section;
						Sequences[index].Attach(action, actions, false);
						if (raise)
						{
							OnComponentAdded(action);
						}
					}
				}
			}
		}

		/// <summary>The action for a sequence item; null for elements that are no action this model knows (they stay as they are).</summary>
		WixSequenceActionBase CreateAction(object data)
		{
			if (data is S.Show)
			{
				return new WixShowSequenceAction((S.Show)data, this);
			}
			if (data is S.Custom)
			{
				return new WixCustomSequenceAction((S.Custom)data, this);
			}
			S.ActionModuleSequenceType action = data as S.ActionModuleSequenceType;
			if (action == null || !System.Enum.IsDefined(typeof(WixSequenceActionType), action.Name))
			{
				return null;
			}
			if (action.Before != null || action.After != null || Array.IndexOf(PlacedActions, action.Name) >= 0)
			{
				return new WixStandardSequenceAction(action.Name, action, this);
			}
			return new WixSpecialSequenceAction(action.Name, action, this);
		}

		/// <summary>The Items of the main section's sequence element of the kind, made if it has none.</summary>
		internal IList SequenceDataItems(WixSequenceType sequenceType)
		{
			S.Section section = MainSection;
			if (section == null)
			{
				return null;
			}
			Type type = SequenceDataTypes[(int)sequenceType];
			List<object> items = new List<object>(section.Items);
			foreach (object item in section.Items)
			{
				if (item is S.UI)
				{
					items.AddRange(((S.UI)item).Items);
				}
			}
			S.SequenceBase data = (S.SequenceBase)items.Find(delegate (object item) { return item.GetType() == type; });
			if (data == null)
			{
				data = (S.SequenceBase)Activator.CreateInstance(type);
				section.Items.Add(data);
				_createdSequences.Add(data);
			}
			return data.Items;
		}

		/// <summary>Before a save: drops the sequence elements made for actions that were removed again.</summary>
		partial void SaveSequences()
		{
			foreach (S.SequenceBase data in _createdSequences.FindAll(delegate (S.SequenceBase d) { return d.Items.Count == 0; }))
			{
				MainSection.Items.Remove(data);
				_createdSequences.Remove(data);
			}
		}

		/// <summary>A renamed dialog or custom action: the actions naming it follow.</summary>
		void RenameActionReferences(object sender, ComponentRenameEventArgs e)
		{
			if (e.Component is WixDialog || e.Component is WixCustomAction)
			{
				foreach (WixSequence sequence in _sequences)
				{
					foreach (WixSequenceActionBase action in sequence._children.ToArray())
					{
						action.RenameReference((WixElement)e.Component, e.OldName, e.NewName);
					}
				}
			}
		}
	}
}
