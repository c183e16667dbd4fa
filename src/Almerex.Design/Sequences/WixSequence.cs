using System.Collections;

namespace Almerex.Design
{
	/// <summary>One action sequence of the project: the actions of every element of its kind
	/// (InstallExecuteSequence, ...) in the loaded sources, in document order. New actions go into the main section's.</summary>
	public class WixSequence : WixContainer
	{
		readonly WixSequenceType _sequenceType;

		internal WixSequence(WixSequenceType sequenceType, Wix project)
			: base(null, project)
		{
			_sequenceType = sequenceType;
		}

		/// <summary>Whether the sequence shows the dialog or runs the custom action.</summary>
		public bool ContainsAction(WixElement element)
		{
			foreach (WixElement action in _children)
			{
				if (((action is WixShowSequenceAction && element is WixDialog) || (action is WixCustomSequenceAction && element is WixCustomAction))
					&& action.DataId == element.Id)
				{
					return true;
				}
			}
			return false;
		}

		public bool ContainsAction(WixSequenceActionType actionType)
		{
			foreach (WixSequenceActionBase action in _children)
			{
				if (action.ActionType == actionType)
				{
					return true;
				}
			}
			return false;
		}

		protected internal override IList DataListFor(WixElement child)
		{
			return Project.SequenceDataItems(_sequenceType);
		}

		protected internal override void OnAttached(WixElement child)
		{
			if (child._section == null)
			{
				child._section = Project.MainSection;
			}
		}

		public override string ToString()
		{
			return _sequenceType.ToString();
		}
	}
}
