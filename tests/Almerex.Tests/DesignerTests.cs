using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Almerex.Design;
using Almerex.Design.Controls;
using Almerex.Design.Controls.Events;
using Xunit;

namespace Almerex.Tests
{
	public class DesignerTests : IDisposable
	{
		const string Source = @"<?xml version='1.0' encoding='utf-8'?>
<Wix xmlns='http://schemas.microsoft.com/wix/2006/wi'>
<Product Id='*' Name='Test' Language='1033' Version='1.0.0.0' Manufacturer='Acme' UpgradeCode='{11111111-2222-3333-4444-555555555555}'>
  <Package InstallerVersion='200' Compressed='yes' />
  <UI>
    <Dialog Id='Welcome' Width='370' Height='270' Title='Welcome to [ProductName]' ErrorDialog='yes'>
      <Control Id='Next' Type='PushButton' X='236' Y='243' Width='56' Height='17' Default='yes' Text='&amp;Next'>
        <Publish Event='NewDialog' Value='License'>1</Publish>
        <Condition Action='disable'>NOT Installed</Condition>
      </Control>
      <Control Id='Agree' Type='CheckBox' X='20' Y='180' Width='200' Height='17' Property='AGREE' CheckBoxValue='1' Text='I agree'>
        <Subscribe Event='SelectionAction' Attribute='Text' />
      </Control>
      <Control Id='Line' Type='Line' X='0' Y='234' Width='370' Height='0' />
      <Control Id='Logo' Type='Icon' X='$(var.X)' Y='5' Width='20' Height='20' Text='Ico' />
    </Dialog>
  </UI>
</Product>
</Wix>";

		readonly Wix _wix = new Wix();
		readonly WixDialog _dialog;
		readonly Host _host = new Host();
		readonly WixDialogDesignerForm _designer;
		readonly ISelectionService _selection;

		public DesignerTests()
		{
			_wix.LoadXml(Source);
			_dialog = _wix.Find<WixDialog>("Welcome");
			_designer = new WixDialogDesignerForm(_host, new Size(8, 8));
			_designer.LayoutControls(_dialog.Dialog);
			_selection = (ISelectionService)_designer.Host.GetService(typeof(ISelectionService));
			Clipboard.Clear();
		}

		public void Dispose()
		{
			_designer.Close(true);
			_designer.Dispose();
		}

		class Host : IWixDesignerHost
		{
			public object[] Selected;
			public void OnSelectionChanged(object[] objects, ISelectionService selection) { Selected = objects; }
			public void OnSelectionChanged(WixElement element) { }
			public void OnStandardMenuCommand(CommandID commandID, ISelectionService selection) { }
			public void EditDialog(WixDialog dlg) { }
			public void EditFeature(WixFeature feature) { }
			public void EditComponent(WixComponent component) { }
		}

		Form Root
		{
			get { return (Form)_designer.Host.RootComponent; }
		}

		WixControl Control(string id)
		{
			return Root.Controls.OfType<WixControl>().Single(c => c.Data.Id == id);
		}

		void Select(params object[] components)
		{
			_selection.SetSelectedComponents(components, SelectionTypes.Replace);
		}

		void Invoke(CommandID command)
		{
			_designer.FindCommand(command).Invoke();
		}

		XElement Saved()
		{
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				_wix.Save(writer);
			}
			XNamespace wix = "http://schemas.microsoft.com/wix/2006/wi";
			return XDocument.Parse(text.ToString()).Descendants(wix + "Dialog").Single();
		}

		static string[] Ids(XElement dialog)
		{
			return dialog.Elements().Select(e => (string)e.Attribute("Id")).ToArray();
		}

		static XElement SavedControl(XElement dialog, string id)
		{
			return dialog.Elements().Single(e => (string)e.Attribute("Id") == id);
		}

		[Fact]
		public void DialogRoundTripsThroughTheDesigner()
		{
			for (int dlu = 0; dlu < 500; dlu++)
			{
				Assert.Equal(dlu, WixDialogBase.ConvertPixelToDLU(WixDialogBase.ConvertDLUToPixel(dlu)));
			}
			WixDialogBase form = _dialog.Dialog;
			Assert.Same(form, Root);
			Assert.True(form.IsOpen);
			Assert.Equal("Welcome to [ProductName]", form.Text);
			Assert.Equal(WixBoolean.Yes, form.ErrorDialog);
			Assert.Equal(new Size(555, 405), form.ClientSize);

			// a later control lies above the earlier ones; a type with no class of its own is a WixControl
			Assert.Equal(new[] { "Logo", "Line", "Agree", "Next" }, Root.Controls.OfType<WixControl>().Select(c => c.Data.Id));
			Assert.IsType<WixControl>(Control("Logo"));
			WixControl next = Control("Next");
			Assert.IsType<WixPushButton>(next);
			Assert.Equal(new Rectangle(354, 365, 84, 26), next.Bounds);
			Assert.Equal("&Next", next.Text);

			// designer edits: a move, a text through the property grid, the dialog's size
			TypeDescriptor.GetProperties(next)["Location"].SetValue(next, new Point(30, 60));
			WixControlCustomTypeDescriptor properties = new WixControlCustomTypeDescriptor(next);
			Assert.Same(next, properties.GetPropertyOwner(null));
			properties.GetProperties()["Text"].SetValue(next, "Go on");
			Assert.Equal("Go on", next.Text);
			Assert.True(properties.GetProperties()["Type"].IsReadOnly);
			Root.ClientSize = new Size(600, 450);

			XElement saved = Saved();
			Assert.Equal("400", (string)saved.Attribute("Width"));
			XElement savedNext = SavedControl(saved, "Next");
			Assert.Equal(new[] { "20", "40", "56", "17", "Go on" }, new[] { "X", "Y", "Width", "Height", "Text" }.Select(a => (string)savedNext.Attribute(a)));
			Assert.Equal("License", (string)savedNext.Elements().First().Attribute("Value"));
			Assert.Equal("NOT Installed", savedNext.Elements().Last().Value);
			// untouched controls keep what they had, even what is no number or less than a pixel
			Assert.Equal("0", (string)SavedControl(saved, "Line").Attribute("Height"));
			Assert.Equal("$(var.X)", (string)SavedControl(saved, "Logo").Attribute("X"));
			Assert.Equal(new[] { "Next", "Agree", "Line", "Logo" }, Ids(saved));

			// the Actions, Conditions and Subscriptions views list the controls' children and select them
			ControlItemList[] views = { new ControlActionList(_host), new ControlConditionList(_host), new ControlSubscriptionList(_host) };
			List<object> shown = new List<object>();
			foreach (ControlItemList view in views)
			{
				view.Fill(_designer.Host.Container.Components);
				ListView list = (ListView)view.Controls[0];
				Assert.NotEqual(IntPtr.Zero, list.Handle);
				Assert.Equal(1, list.Items.Count);
				list.Items[0].Selected = true;
				shown.Add(_host.Selected.Single());
			}
			WixPublishEvent publish = Assert.IsType<WixPublishEvent>(shown[0]);
			Assert.Equal(new[] { "Next", "NewDialog", "License", "1" }, new[] { publish.Control, publish.Event, publish.Argument, publish.Condition });
			Assert.Equal("NOT Installed", Assert.IsType<Almerex.Design.Serialize.Condition>(shown[1]).Value);
			Assert.Equal("Text", Assert.IsType<WixSubscribeEvent>(shown[2]).Attribute);
			Assert.NotEmpty(typeof(WixPublishEvent).GetCustomAttributes(typeof(DisplayNameAttribute), true));
			Assert.NotEmpty(typeof(WixSubscribeEvent).GetCustomAttributes(typeof(DisplayNameAttribute), true));

			// closing disposes the form: the dialog makes a new one from its data
			_designer.Close(true);
			Assert.False(form.IsOpen);
			Assert.NotSame(form, _dialog.Dialog);
			Assert.Equal(new Size(600, 450), _dialog.Dialog.ClientSize);
		}

		[Fact]
		public void DialogIdSetInTheGridRenamesTheWixDialog()
		{
			PropertyDescriptor id = ((ICustomTypeDescriptor)_dialog.Properties).GetProperties()["Id"];
			Assert.Equal(typeof(WixDialogBase), id.ComponentType);
			id.SetValue(_dialog.Dialog, "Hello");
			Assert.Same(_dialog, _wix.Find<WixDialog>("Hello"));
			Assert.Equal("Hello", (string)Saved().Attribute("Id"));
			_dialog.Id = "Bye";
			Assert.Equal("Bye", _dialog.Dialog.Id);
		}

		[Fact]
		public void AlignAndSizeCommandsFollowThePrimarySelection()
		{
			WixControl a = Control("Next"), b = Control("Agree");
			Select(a, b);
			Control p = (Control)_selection.PrimarySelection, o = p == a ? b : a;
			Rectangle pb = p.Bounds;
			Func<CommandID, Rectangle> run = delegate(CommandID command)
			{
				o.Bounds = new Rectangle(13, 21, 40, 10);
				Invoke(command);
				Assert.Equal(pb, p.Bounds);
				return o.Bounds;
			};
			Assert.Equal(new Rectangle(pb.Left, 21, 40, 10), run(StandardCommands.AlignLeft));
			Assert.Equal(new Rectangle(pb.Left + (pb.Width - 40) / 2, 21, 40, 10), run(StandardCommands.AlignHorizontalCenters));
			Assert.Equal(new Rectangle(pb.Right - 40, 21, 40, 10), run(StandardCommands.AlignRight));
			Assert.Equal(new Rectangle(13, pb.Top, 40, 10), run(StandardCommands.AlignTop));
			Assert.Equal(new Rectangle(13, pb.Top + (pb.Height - 10) / 2, 40, 10), run(StandardCommands.AlignVerticalCenters));
			Assert.Equal(new Rectangle(13, pb.Bottom - 10, 40, 10), run(StandardCommands.AlignBottom));
			Assert.Equal(new Rectangle(13, 21, pb.Width, 10), run(StandardCommands.SizeToControlWidth));
			Assert.Equal(new Rectangle(13, 21, 40, pb.Height), run(StandardCommands.SizeToControlHeight));
			Assert.Equal(new Rectangle(13, 21, pb.Width, pb.Height), run(StandardCommands.SizeToControl));

			p.Location = new Point(31, 4);
			o.Location = new Point(13, 21);
			Invoke(StandardCommands.AlignToGrid);
			Assert.Equal(new Point(32, 8), p.Location);
			Assert.Equal(new Point(16, 24), o.Location);
			Assert.Equal("11", (string)SavedControl(Saved(), ((WixControl)o).Data.Id).Attribute("X"));
		}

		[Fact]
		public void OrderCommandsReorderTheControls()
		{
			Select(Control("Next"));
			Invoke(StandardCommands.BringToFront);
			Assert.Same(Control("Next"), Root.Controls[0]);
			Assert.Equal(new[] { "Agree", "Line", "Logo", "Next" }, Ids(Saved()));
			Select(Control("Logo"), Control("Line"));
			Invoke(StandardCommands.SendToBack);
			Assert.Equal(new[] { "Line", "Logo", "Agree", "Next" }, Ids(Saved()));

			// the Z-order dialog: the front control moves down one place
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form zorder = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (zorder != null)
				{
					timer.Stop();
					ListBox list = zorder.Controls.OfType<ListBox>().Single();
					Assert.Equal(new[] { "Next", "Agree", "Logo", "Line" }, list.Items.Cast<WixControl>().Select(c => c.Data.Id));
					list.SelectedIndex = 0;
					zorder.Controls.OfType<Button>().Single(b => b.Text == "Move &Down").PerformClick();
					((Button)zorder.AcceptButton).PerformClick();
				}
			};
			timer.Start();
			Invoke(AppCommands.ZOrder);
			timer.Dispose();
			Assert.Equal(new[] { "Line", "Logo", "Next", "Agree" }, Ids(Saved()));
		}

		[Fact]
		public void ClipboardCommandsCopyCutPasteDeleteAndSelectAll()
		{
			Invoke(StandardCommands.SelectAll);
			Assert.Equal(4, _selection.SelectionCount);
			Assert.False(_selection.GetComponentSelected(Root));
			Assert.Equal(4, _host.Selected.OfType<WixControlCustomTypeDescriptor>().Count());

			Select(Control("Next"));
			Invoke(StandardCommands.Copy);
			Assert.True(Clipboard.ContainsData(typeof(WixControlList).FullName));
			Select(Root);
			Invoke(StandardCommands.Paste);
			Invoke(StandardCommands.Paste);
			XElement saved = Saved();
			Assert.Equal(new[] { "Next", "Agree", "Line", "Logo", "Next1", "Next2" }, Ids(saved));
			Assert.Equal("License", (string)SavedControl(saved, "Next2").Elements().First().Attribute("Value"));
			Assert.Same(Control("Next2"), _selection.PrimarySelection);
			Assert.IsType<WixPushButton>(Control("Next2"));

			Select(Control("Agree"));
			Invoke(StandardCommands.Cut);
			Select(Control("Next1"), Control("Line"));
			Invoke(StandardCommands.Delete);
			Assert.Equal(new[] { "Next", "Logo", "Next2" }, Ids(Saved()));
			Assert.Equal(3, Root.Controls.Count);

			Select(Root);
			Invoke(StandardCommands.Paste);
			Assert.Equal(new[] { "Next", "Logo", "Next2", "Agree" }, Ids(Saved()));
		}

		[Fact]
		public void ToolboxCreatesTheControlsDialogPageNames()
		{
			DialogPage page = new DialogPage();
			FieldInfo toolbox = typeof(DialogPage).GetField("controlToolbox", BindingFlags.NonPublic | BindingFlags.Instance);
			FieldInfo menu = typeof(DialogPage).GetField("addDialogControlToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance);
			IEnumerable<string> names = ((ToolStrip)toolbox.GetValue(page)).Items.OfType<ToolStripButton>().Skip(1).Select(b => b.Text)
				.Concat(((ToolStripMenuItem)menu.GetValue(page)).DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text.Replace("&", "")));
			Assert.Equal(42, names.Count());
			foreach (string name in names)
			{
				Type type = typeof(WixPushButton).Assembly.GetType("Almerex.Design.Controls.Wix" + name, true);
				Assert.True(type.IsPublic && type.IsSubclassOf(typeof(WixControl)), name);
			}
			page.Dispose();

			// the tool the user picked is made where the user clicks, with a free Id
			IToolboxService service = (IToolboxService)_designer.Host.GetService(typeof(IToolboxService));
			service.SetSelectedToolboxItem(new ToolboxItem(typeof(WixCheckBox)));
			MethodInfo place = typeof(WixDialogDesignerForm).GetMethod("PlaceTool", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.True((bool)place.Invoke(_designer, new object[] { Root.PointToScreen(new Point(30, 61)) }));
			Assert.Null(service.GetSelectedToolboxItem());
			WixControl created = (WixControl)_selection.PrimarySelection;
			Assert.Equal(new Point(32, 64), created.Location);
			XElement saved = SavedControl(Saved(), created.Data.Id);
			Assert.Equal(new[] { "CheckBox", "21", "43" }, new[] { "Type", "X", "Y" }.Select(a => (string)saved.Attribute(a)));
			Assert.False((bool)place.Invoke(_designer, new object[] { Point.Empty }));
		}
	}
}
