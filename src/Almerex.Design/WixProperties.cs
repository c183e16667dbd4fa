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
		readonly Wix _project;

		internal WixUIProperties(Wix project)
		{
			_project = project;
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
			return property == null ? null : property.Value;
		}

		internal static void SetProperty(Wix project, string id, string value)
		{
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

		[TypeConverter(typeof(ExpandableObjectConverter))]
		class DialogGroup
		{
			readonly Wix _project;

			public DialogGroup(Wix project)
			{
				_project = project;
			}

			[Description("The number of dialogs.")]
			public int Dialogs
			{
				get { return _project[typeof(WixDialog)].Count; }
			}

			[Description("The dialog that shows error messages (the ErrorDialog property).")]
			public string ErrorDialog
			{
				get { return GetProperty(_project, "ErrorDialog"); }
				set { SetProperty(_project, "ErrorDialog", value); }
			}

			public override string ToString()
			{
				return "Dialogs";
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		class TextStyleGroup
		{
			readonly Wix _project;

			public TextStyleGroup(Wix project)
			{
				_project = project;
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

			public override string ToString()
			{
				return "Text Styles";
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		class UITextGroup
		{
			readonly Wix _project;

			public UITextGroup(Wix project)
			{
				_project = project;
			}

			[Description("The number of UI texts.")]
			public int UITexts
			{
				get { return _project[typeof(WixUIText)].Count; }
			}

			public override string ToString()
			{
				return "UI Texts";
			}
		}
	}
}
