/*
 * Models the actions inside a sequence element as property-grid objects over their data. A
 * standard action reads and writes its Name, a Show action its Dialog attribute and a Custom
 * action its Action attribute, and that value is the DataId. Edits go through SetValue, with empty
 * text turned into null. SetPlace keeps Before and After exclusive, and RenameReference updates an
 * action's own reference and its Before and After when a dialog or custom action is renamed. Each
 * action's condition is a WixSequenceActionCondition that reads the action's own data and writes
 * back through SetCondition.
 */
using System;
using System.ComponentModel;
using S = Almerex.Design.Serialize;

namespace Almerex.Design
{
	/// <summary>An action of a sequence. Its Id is the action's name (the standard action, dialog or custom action),
	/// which other actions' Before and After name.</summary>
	public abstract class WixSequenceActionBase : WixElement
	{
		/// <summary>
		/// Made on the first read of Condition and reused afterwards.
		/// </summary>
		WixSequenceActionCondition _condition;

		protected WixSequenceActionBase(object data, Wix project)
			: base(data, project)
		{
		}

		/// <summary>
		/// The grid shows this read-only; a renamed dialog or custom action reaches it through
		/// RenameReference.
		/// </summary>
		[ReadOnly(true)]
		public override string Id
		{
			get { return base.Id; }
		}

		[Category("Sequence Action"), Description("The action.")]
		public abstract WixSequenceActionType ActionType { get; }

		[Category("Sequence Action"), Description("The condition the action runs under."), TypeConverter(typeof(ExpandableObjectConverter))]
		public WixCondition Condition
		{
			get { return _condition ?? (_condition = new WixSequenceActionCondition(this)); }
		}

		[Category("Position"), Description("The sequence number; without it Before, After or the default places the action.")]
		public string Sequence
		{
			get { return GetDataValue("Sequence"); }
			// Empty text is stored as null, so clearing the field in the grid leaves no empty
			// attribute.
			set { SetValue("Sequence", "Sequence", string.IsNullOrEmpty(value) ? null : value); }
		}

		/// <summary>
		/// Several actions may carry the same name, for example one dialog shown in two UI
		/// sequences.
		/// </summary>
		protected internal override bool HasUniqueId
		{
			get { return false; }
		}

		/// <summary>Sets Before or After; an action is placed by one of them, so setting one clears the other.</summary>
		protected void SetPlace(string name, string other, string value)
		{
			SetValue(name, name, string.IsNullOrEmpty(value) ? null : value);
			// The other side is cleared only when this one now has a value. With
			// After="CostInitialize", setting Before to "CostFinalize" removes After, while
			// setting Before to empty leaves After alone.
			if (GetDataValue(name) != null)
			{
				SetValue(other, other, null);
			}
		}

		internal void SetCondition(string condition)
		{
			SetValue("Condition", "Value", string.IsNullOrEmpty(condition) ? null : condition);
		}

		/// <summary>Follows the rename of a dialog or custom action this action names (itself or in Before/After).</summary>
		internal void RenameReference(WixElement renamed, string oldId, string newId)
		{
			// own is the attribute naming the action's target, chosen only when the renamed
			// element matches the action's kind; standard actions get null and follow only in
			// Before and After. Renaming dialog WelcomeDlg to IntroDlg turns Dialog="WelcomeDlg"
			// into "IntroDlg", and After="WelcomeDlg" likewise.
			string own = this is WixShowSequenceAction && renamed is WixDialog ? "Dialog"
				: this is WixCustomSequenceAction && renamed is WixCustomAction ? "Action" : null;
			foreach (string name in new string[] { own, "Before", "After" })
			{
				if (name != null && GetDataValue(name) == oldId)
				{
					// The own reference is set under Id; the other two are set under their own
					// names.
					SetValue(name == own ? "Id" : name, name, newId);
				}
			}
		}
	}

	/// <summary>A standard action that has only a sequence number (&lt;CostInitialize Sequence="800"/&gt;).</summary>
	public class WixSpecialSequenceAction : WixSequenceActionBase
	{
		public WixSpecialSequenceAction(string actionName, S.ActionSequenceType data, Wix project)
			: base(data, project)
		{
			// The data's Name is set from actionName, and DataId reads it from there.
			data.Name = actionName;
		}

		public override WixSequenceActionType ActionType
		{
			// Enum.Parse throws ArgumentException when the name is not a WixSequenceActionType
			// member.
			get { return (WixSequenceActionType)Enum.Parse(typeof(WixSequenceActionType), DataId); }
		}

		[Category("Position"), Description("yes: the action is removed from the sequence.")]
		public string Suppress
		{
			// A missing attribute reads as "no".
			get { return GetDataValue("Suppress") ?? "no"; }
			set { SetValue("Suppress", "Suppress", string.IsNullOrEmpty(value) ? null : value); }
		}

		protected internal override string DataId
		{
			get { return ((S.ActionSequenceType)Data).Name; }
			set { ((S.ActionSequenceType)Data).Name = value; }
		}
	}

	/// <summary>A standard action that may also be placed before or after another action.</summary>
	public class WixStandardSequenceAction : WixSpecialSequenceAction
	{
		public WixStandardSequenceAction(string actionName, S.ActionModuleSequenceType data, Wix project)
			: base(actionName, data, project)
		{
		}

		[Category("Position"), Description("The action this one runs before.")]
		public string Before
		{
			get { return GetDataValue("Before"); }
			set { SetPlace("Before", "After", value); }
		}

		[Category("Position"), Description("The action this one runs after.")]
		public string After
		{
			get { return GetDataValue("After"); }
			set { SetPlace("After", "Before", value); }
		}
	}

	/// <summary>&lt;Show&gt; or &lt;Custom&gt;: placed before or after another action, or run when the installation ends.</summary>
	public abstract class WixPlacedSequenceAction : WixSequenceActionBase
	{
		protected WixPlacedSequenceAction(object data, Wix project)
			: base(data, project)
		{
		}

		[Category("Position"), Description("The action this one runs before.")]
		public string Before
		{
			get { return GetDataValue("Before"); }
			set { SetPlace("Before", "After", value); }
		}

		[Category("Position"), Description("The action this one runs after.")]
		public string After
		{
			get { return GetDataValue("After"); }
			set { SetPlace("After", "Before", value); }
		}

		protected string GetExit()
		{
			// A missing OnExit reads as "unused", and SetExit maps "unused" or empty back to no
			// attribute, so the two round-trip.
			return GetDataValue("OnExit") ?? "unused";
		}

		protected void SetExit(string value)
		{
			SetValue("OnExit", "OnExit", string.IsNullOrEmpty(value) || value == "unused" ? null : value);
		}
	}

	/// <summary>&lt;Show&gt;: shows a dialog in a UI sequence.</summary>
	public class WixShowSequenceAction : WixPlacedSequenceAction
	{
		public WixShowSequenceAction(S.Show data, Wix project)
			: base(data, project)
		{
		}

		public override WixSequenceActionType ActionType
		{
			get { return WixSequenceActionType.Show; }
		}

		[Category("Sequence Action"), Description("The dialog shown.")]
		public WixDialog Dialog
		{
			// Looked up by DataId on each read; null when the action has no project.
			get { return Project == null ? null : Project.Find<WixDialog>(DataId); }
		}

		[Category("Position"), Description("Shown when the installation ends: success, cancel, error or suspend.")]
		public string OnExit
		{
			get { return GetExit(); }
			set { SetExit(value); }
		}

		protected internal override string DataId
		{
			get { return GetDataValue("Dialog"); }
			set { SetDataValue("Dialog", value); }
		}
	}

	/// <summary>&lt;Custom&gt;: schedules a custom action.</summary>
	public class WixCustomSequenceAction : WixPlacedSequenceAction
	{
		public WixCustomSequenceAction(S.Custom data, Wix project)
			: base(data, project)
		{
		}

		public override WixSequenceActionType ActionType
		{
			get { return WixSequenceActionType.Custom; }
		}

		[Category("Sequence Action"), Description("The custom action run.")]
		public WixCustomAction Action
		{
			get { return Project == null ? null : Project.Find<WixCustomAction>(DataId); }
		}

		[Category("Position"), Description("Runs when the installation ends: success, cancel, error or suspend.")]
		public string OnExit
		{
			get { return GetExit(); }
			set { SetExit(value); }
		}

		protected internal override string DataId
		{
			get { return GetDataValue("Action"); }
			set { SetDataValue("Action", value); }
		}
	}

	/// <summary>The condition of an action: the text of the action's element; setting it changes the action.</summary>
	class WixSequenceActionCondition : WixCondition
	{
		readonly WixSequenceActionBase _action;

		internal WixSequenceActionCondition(WixSequenceActionBase action)
			: base(null, action.Project, false)
		{
			_action = action;
			// Sharing the action's data object makes the inherited Condition getter read the
			// action's own element.
			_data = action.Data;
		}

		[Browsable(false)]
		public override string Id
		{
			// Hidden and null, so the nested condition row in the grid shows no Id.
			get { return null; }
		}

		[Category("Requirement"), Description("The condition expression.")]
		public new string Condition
		{
			get { return base.Condition; }
			// Writes through the action, so the change is made on the action's element.
			set { _action.SetCondition(value); }
		}

		public override string ToString()
		{
			// The collapsed Condition row of the grid shows this text.
			return Condition;
		}
	}
}
