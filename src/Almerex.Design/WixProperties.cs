/*
 * Wraps a Wix project for display in the explorers and the property grid. WixProperties hands out
 * the project and one WixUIProperties object. That object's three group objects expand in the grid
 * under their own names. Each group reads its element count from the project's per-type collection
 * on every get, so the count follows the project. The ErrorDialog and DefaultUIFont settings are
 * stored as project properties through GetProperty and SetProperty, which look the property up by
 * Id on each access instead of holding on to it.
 */
using System.ComponentModel;

namespace Almerex.Design
{
	/// <summary>Project-level objects for the explorers and the property grid.</summary>
	public class WixProperties
	{
		readonly Wix _project;
		readonly WixUIProperties _ui;

		public WixProperties(Wix project)
		{
			_project = project;
			// Built once here, so every caller of UI gets the same three group objects, each tied
			// to this project.
			_ui = new WixUIProperties(project);
		}

		public Wix Project
		{
			get { return _project; }
		}

		public WixUIProperties UI
		{
			get { return _ui; }
		}
	}

	/// <summary>The UI node of the UI explorer, and its Dialog, TextStyle and UIText groups.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class WixUIProperties
	{
		internal WixUIProperties(Wix project)
		{
			DialogProperties = new DialogGroup(project);
			TextStyleProperties = new TextStyleGroup(project);
			UITextProperties = new UITextGroup(project);
		}

		[Category("UI"), Description("The dialogs.")]
		public object DialogProperties { get; private set; }

		[Category("UI"), Description("The text styles.")]
		public object TextStyleProperties { get; private set; }

		[Category("UI"), Description("The localizable UI texts.")]
		public object UITextProperties { get; private set; }

		/// <summary>Reads or writes (creating it) the value of a project property.</summary>
		internal static string GetProperty(Wix project, string id)
		{
			WixProperty property = project.Find<WixProperty>(id);
			// A property that is not in the project reads as null.
			return property == null ? null : property.Value;
		}

		internal static void SetProperty(Wix project, string id, string value)
		{
			// An existing property is overwritten with any value, null or empty included. A
			// missing one is created only for a non-empty value, so clearing a field that was
			// never set adds nothing. Example: ErrorDialog unset and value "" adds nothing, while
			// value "ErrorDlg" adds a new ErrorDialog property holding "ErrorDlg".
			WixProperty property = project.Find<WixProperty>(id);
			if (property != null)
			{
				property.Value = value;
			}
			else if (!string.IsNullOrEmpty(value))
			{
				project.Add(new WixProperty(id, value, project));
			}
		}

		/// <summary>A group node: its count and settings, shown under its name.</summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		abstract class Group
		{
			protected readonly Wix _project;
			readonly string _name;

			protected Group(Wix project, string name)
			{
				_project = project;
				_name = name;
			}

			/// <summary>
			/// Through the expandable converter, the collapsed group row shows this name, e.g.
			/// "Dialogs", instead of the type name.
			/// </summary>
			public override string ToString()
			{
				return _name;
			}
		}

		class DialogGroup : Group
		{
			public DialogGroup(Wix project)
				: base(project, "Dialogs")
			{
			}

			[Description("The number of dialogs.")]
			public int Dialogs
			{
				// Indexes the project by element type and reads the count on each get, so it is
				// current whenever the grid refreshes.
				get { return _project[typeof(WixDialog)].Count; }
			}

			[Description("The dialog that shows error messages (the ErrorDialog property).")]
			public string ErrorDialog
			{
				get { return GetProperty(_project, "ErrorDialog"); }
				set { SetProperty(_project, "ErrorDialog", value); }
			}
		}

		class TextStyleGroup : Group
		{
			public TextStyleGroup(Wix project)
				: base(project, "Text Styles")
			{
			}

			[Description("The number of text styles.")]
			public int TextStyles
			{
				get { return _project[typeof(WixTextStyle)].Count; }
			}

			[Description("The text style of the dialogs' default font (the DefaultUIFont property).")]
			public string DefaultUIFont
			{
				get { return GetProperty(_project, "DefaultUIFont"); }
				set { SetProperty(_project, "DefaultUIFont", value); }
			}
		}

		class UITextGroup : Group
		{
			public UITextGroup(Wix project)
				: base(project, "UI Texts")
			{
			}

			[Description("The number of UI texts.")]
			public int UITexts
			{
				get { return _project[typeof(WixUIText)].Count; }
			}
		}
	}
}
