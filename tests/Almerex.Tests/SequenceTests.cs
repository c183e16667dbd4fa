/*
 * Tests the install-sequence model and its editor page. Five sequence kinds, including alias enum
 * values, load into typed actions: custom, standard, special and dialog-show. Edits are saved back
 * into the elements they came from while unknown entries stay in place, and an empty sequence
 * element disappears. The tests also cover ContainsAction, change events, and the
 * ActionSequencePage list, driven through reflection on its private list, menu item and drop
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Almerex.Design;
using Serialize = Almerex.Design.Serialize;
using Xunit;

namespace Almerex.Tests
{
	public class SequenceTests
	{
		/// <summary>
		/// InstallUISequence entries come from both the Product UI and the Fragment UI and merge
		/// into one sequence. InstallSFPCatalogFile and the foreign x:Other element are not loaded
		/// as actions but must survive a save.
		/// </summary>
		const string Source = @"<?xml version='1.0' encoding='utf-8'?>
<Wix xmlns='http://schemas.microsoft.com/wix/2006/wi' xmlns:x='urn:x'>
<Product Id='*' Name='T' Language='1033' Version='1.0' Manufacturer='A' UpgradeCode='{11111111-2222-3333-4444-555555555555}'>
  <CustomAction Id='CA' Property='P' Value='1' />
  <UI>
    <Dialog Id='Welcome' Width='370' Height='270' Title='W' />
    <Dialog Id='Exit' Width='370' Height='270' Title='E' />
    <InstallUISequence>
      <Show Dialog='Welcome' After='CostFinalize' />
      <Show Dialog='Exit' OnExit='success' />
    </InstallUISequence>
  </UI>
  <InstallExecuteSequence>
    <Custom Action='CA' After='InstallFiles'>NOT Installed</Custom>
    <RemoveExistingProducts After='InstallValidate' />
    <CostInitialize Sequence='800' Suppress='yes' />
    <InstallSFPCatalogFile Sequence='1' />
    <x:Other />
  </InstallExecuteSequence>
  <AdminExecuteSequence><InstallFiles Sequence='4000' /></AdminExecuteSequence>
  <AdminUISequence><Show Dialog='Exit' OnExit='error' /></AdminUISequence>
  <AdvertiseExecuteSequence><PublishFeatures Sequence='6300' /></AdvertiseExecuteSequence>
</Product>
<Fragment Id='F'>
  <UI Id='U'><InstallUISequence><LaunchConditions After='AppSearch'>1</LaunchConditions></InstallUISequence></UI>
</Fragment>
</Wix>";

		/// <summary>
		/// LoadXml parses from a string, so no file is involved.
		/// </summary>
		static Wix Load(string xml = Source)
		{
			Wix wix = new Wix();
			wix.LoadXml(xml);
			return wix;
		}

		static string Save(Wix wix)
		{
			// The temporary file is deleted in the finally block even when Save throws, and the
			// saved text is returned.
			string file = Path.GetTempFileName();
			try
			{
				wix.Save(file);
				return File.ReadAllText(file);
			}
			finally
			{
				File.Delete(file);
			}
		}

		static string[] Names(WixSequence sequence)
		{
			// Produces "ActionType:Id" strings such as "Custom:CA"; a standard action uses its
			// action name as its Id.
			return sequence.Components.Cast<WixSequenceActionBase>().Select(a => a.ActionType + ":" + a.Id).ToArray();
		}

		[Fact]
		public void AliasNamesAreTheSameSequences()
		{
			// Parsing the element name yields the short member because each alias shares its
			// numeric value.
			Assert.Equal(WixSequenceType.UISequence, (WixSequenceType)Enum.Parse(typeof(WixSequenceType), "InstallUISequence"));
			Assert.Equal(WixSequenceType.AdminExecute, (WixSequenceType)Enum.Parse(typeof(WixSequenceType), "AdminExecuteSequence"));
			// The page shows ToString() of the aliased value: the element names.
			Assert.Equal("InstallExecuteSequence InstallUISequence AdminExecuteSequence AdminUISequence AdvertiseExecuteSequence",
				string.Join(" ", new[] { WixSequenceType.Execution, WixSequenceType.UISequence, WixSequenceType.AdminExecute, WixSequenceType.AdminUI, WixSequenceType.AdvertiseExecuteSequence }));

			Wix wix = Load();
			// Alias values index the same sequence object.
			Assert.Same(wix[WixSequenceType.Execution], wix[WixSequenceType.InstallExecuteSequence]);
			Assert.Same(wix[WixSequenceType.UISequence], wix[WixSequenceType.InstallUISequence]);
		}

		[Fact]
		public void LoadsEachSequenceKind()
		{
			Wix wix = Load();
			// The unloaded InstallSFPCatalogFile and x:Other entries are absent, while the
			// suppressed CostInitialize is listed.
			Assert.Equal(new[] { "Custom:CA", "RemoveExistingProducts:RemoveExistingProducts", "CostInitialize:CostInitialize" }, Names(wix[WixSequenceType.InstallExecuteSequence]));
			// LaunchConditions from the Fragment follows the two Show actions from the Product.
			Assert.Equal(new[] { "Show:Welcome", "Show:Exit", "LaunchConditions:LaunchConditions" }, Names(wix[WixSequenceType.InstallUISequence]));
			Assert.Equal(new[] { "InstallFiles:InstallFiles" }, Names(wix[WixSequenceType.AdminExecuteSequence]));
			Assert.Equal(new[] { "Show:Exit" }, Names(wix[WixSequenceType.AdminUISequence]));
			Assert.Equal(new[] { "PublishFeatures:PublishFeatures" }, Names(wix[WixSequenceType.AdvertiseExecuteSequence]));

			WixSequence execute = wix[WixSequenceType.Execution];
			WixCustomSequenceAction custom = (WixCustomSequenceAction)execute.Components[0];
			// The Custom entry links to the CustomAction element with the same Id.
			Assert.Same(wix.Find<WixCustomAction>("CA"), custom.Action);
			Assert.Equal("NOT Installed", custom.Condition.Condition);
			// Without an OnExit attribute the custom action reports "unused".
			Assert.Equal("unused", custom.OnExit);
			Assert.Same(execute, custom.Parent);
			Assert.IsType<WixStandardSequenceAction>(execute.Components[1]);
			WixSpecialSequenceAction cost = (WixSpecialSequenceAction)execute.Components[2];
			Assert.Equal("yes", cost.Suppress);
			// Special actions are positioned only by sequence number, so their type has no After
			// property.
			Assert.Null(cost.GetType().GetProperty("After"));
			// Suppress reads "no" when the attribute is absent.
			Assert.Equal("no", ((WixSpecialSequenceAction)wix[WixSequenceType.AdminExecute].Components[0]).Suppress);

			WixShowSequenceAction welcome = (WixShowSequenceAction)wix[WixSequenceType.UISequence].Components[0];
			Assert.Same(wix.Find<WixDialog>("Welcome"), welcome.Dialog);
			Assert.Equal("success", ((WixShowSequenceAction)wix[WixSequenceType.UISequence].Components[1]).OnExit);
		}

		[Fact]
		public void SavesEditsBackIntoTheirElements()
		{
			Wix wix = Load();
			WixSequence ui = wix[WixSequenceType.UISequence];
			((WixShowSequenceAction)ui.Components[1]).OnExit = "cancel";
			// Components[2] is the LaunchConditions action from the Fragment.
			WixCondition condition = ((WixSequenceActionBase)ui.Components[2]).Condition;
			// Setting the value through TypeDescriptor goes the way a property grid would.
			TypeDescriptor.GetProperties(condition)["Condition"].SetValue(condition, "NOT X");
			// Disposing an action removes it from its sequence.
			wix[WixSequenceType.AdminUI].Components[0].Dispose();
			wix[WixSequenceType.AdvertiseExecuteSequence].Add(new WixSpecialSequenceAction("CostInitialize", new Serialize.ActionSequenceType { Sequence = "800" }, wix));
			wix[WixSequenceType.Execution].Add(new WixShowSequenceAction(new Serialize.Show { Dialog = "Welcome", After = "CA" }, wix));

			XNamespace w = "http://schemas.microsoft.com/wix/2006/wi";
			XDocument saved = XDocument.Parse(Save(wix));
			XElement product = saved.Root.Element(w + "Product");
			XElement execute = product.Element(w + "InstallExecuteSequence");
			// Existing elements keep their positions, including InstallSFPCatalogFile and Other,
			// and the new Show is appended last.
			Assert.Equal(new[] { "Custom", "RemoveExistingProducts", "CostInitialize", "InstallSFPCatalogFile", "Other", "Show" }, execute.Elements().Select(e => e.Name.LocalName));
			Assert.Equal("NOT Installed", execute.Element(w + "Custom").Value);
			Assert.Equal("CA", (string)execute.Element(w + "Show").Attribute("After"));
			// The OnExit edit lands on the last Show in the Product UI's InstallUISequence.
			Assert.Equal("cancel", (string)product.Element(w + "UI").Element(w + "InstallUISequence").Elements().Last().Attribute("OnExit"));
			// The condition edit is written back into the Fragment the action came from.
			Assert.Equal("NOT X", saved.Root.Element(w + "Fragment").Descendants(w + "LaunchConditions").Single().Value);
			// The AdminUISequence element present in the source stays, but with no children.
			Assert.Empty(product.Element(w + "AdminUISequence").Elements());
			Assert.Equal(new[] { "PublishFeatures", "CostInitialize" }, product.Element(w + "AdvertiseExecuteSequence").Elements().Select(e => e.Name.LocalName));

			// Reloading the saved text checks that the appended Show is read back as an action.
			Wix again = Load(saved.ToString());
			Assert.Equal(new[] { "Custom:CA", "RemoveExistingProducts:RemoveExistingProducts", "CostInitialize:CostInitialize", "Show:Welcome" }, Names(again[WixSequenceType.Execution]));
		}

		[Fact]
		public void AddingToAMissingSequenceMakesItsElementOnlyWhileItHoldsActions()
		{
			// The Product has no sequence elements, but the indexer still returns an empty
			// sequence object.
			Wix wix = Load("<Wix xmlns='http://schemas.microsoft.com/wix/2006/wi'><Product Id='*' Name='T' Language='1033' Version='1.0' Manufacturer='A' UpgradeCode='{11111111-2222-3333-4444-555555555555}' /></Wix>");
			WixSequence ui = wix[WixSequenceType.AdminUI];
			Assert.Empty(ui.Components);
			WixSpecialSequenceAction action = new WixSpecialSequenceAction("CostInitialize", new Serialize.ActionSequenceType(), wix);
			ui.Add(action);
			// The element is written while the sequence holds an action and vanishes once it is
			// empty again.
			Assert.Contains("<AdminUISequence>", Save(wix));
			action.Dispose();
			Assert.DoesNotContain("AdminUISequence", Save(wix));
		}

		[Fact]
		public void ContainsActionAndChangeEvents()
		{
			Wix wix = Load();
			List<string> events = new List<string>();
			wix.ComponentAdded += (s, e) => events.Add("added " + ((WixElement)e.Component).Id);
			wix.ComponentRemoving += (s, e) => events.Add("removing " + ((WixElement)e.Component).Id);
			wix.ComponentChanged += (s, e) => events.Add("changed " + ((WixElement)e.Component).Id + " " + e.Member.Name + "=" + e.NewValue);
			WixSequence ui = wix[WixSequenceType.UISequence];
			WixDialog exit = wix.Find<WixDialog>("Exit");

			// ContainsAction accepts a dialog, a custom action or an action type and only looks in
			// that one sequence.
			Assert.True(ui.ContainsAction(exit));
			Assert.False(wix[WixSequenceType.AdminExecute].ContainsAction(exit));
			Assert.True(wix[WixSequenceType.Execution].ContainsAction(wix.Find<WixCustomAction>("CA")));
			Assert.False(ui.ContainsAction(wix.Find<WixCustomAction>("CA")));
			Assert.True(ui.ContainsAction(WixSequenceActionType.LaunchConditions));
			Assert.False(ui.ContainsAction(WixSequenceActionType.AppSearch));

			// The standard action AppSearch is added to the UI sequence after Welcome.
			ui.Add(new WixStandardSequenceAction("AppSearch", new Serialize.ActionModuleSequenceType { After = "Welcome" }, wix));
			Assert.True(ui.ContainsAction(WixSequenceActionType.AppSearch));
			((WixShowSequenceAction)ui.Components[0]).After = "AppSearch";
			// Renaming the dialog is expected to raise three identical change events, as the list
			// below asserts.
			exit.Id = "Done";
			// Components[1] is the Show for the renamed dialog, so its removing event carries
			// "Done".
			ui.Components[1].Dispose();
			Assert.Equal(new[] { "added AppSearch", "changed Welcome After=AppSearch", "changed Done Id=Done", "changed Done Id=Done", "changed Done Id=Done", "removing Done" }, events);
			Assert.False(ui.ContainsAction(wix.Find<WixDialog>("Done")));
			// The AdminUI Show still points to the renamed dialog after the UI one is removed.
			Assert.Same(wix.Find<WixDialog>("Done"), ((WixShowSequenceAction)wix[WixSequenceType.AdminUI].Components[0]).Dialog);
		}

		/// <summary>
		/// A minimal designer host that records the last selection and ignores every other
		/// callback.
		/// </summary>
		class Host : IWixDesignerHost
		{
			public readonly List<object> Selected = new List<object>();
			public void OnSelectionChanged(object[] objects, ISelectionService selection) { Selected.Clear(); Selected.AddRange(objects); }
			public void OnSelectionChanged(WixElement element) { }
			public void OnStandardMenuCommand(CommandID commandID, ISelectionService selection) { }
			public void EditDialog(WixDialog dlg) { }
			public void EditFeature(WixFeature feature) { }
			public void EditComponent(WixComponent component) { }
		}

		[Fact]
		public void PageListsAddsAndReordersByDragAndDrop()
		{
			Wix wix = Load();
			ActionSequencePage page = new ActionSequencePage(new Host(), wix);
			page.SelectView(WixSequenceType.Execution);
			// The list is a private field, so it is read through reflection.
			FieldInfo itemListView = typeof(ActionSequencePage).GetField("ItemListView", BindingFlags.Instance | BindingFlags.NonPublic);
			ListView list = (ListView)itemListView.GetValue(page);
			// Reading Handle creates the native control before any items are selected.
			Assert.NotEqual(IntPtr.Zero, list.Handle);
			// Each row joins three columns with '|': the action, its condition, and its position
			// (after an action, a sequence number, or on exit).
			Func<string[]> rows = () => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray();
			Assert.Equal(new[] { "Custom CA|NOT Installed|after InstallFiles", "RemoveExistingProducts||after InstallValidate", "CostInitialize||800" }, rows());

			// Added after the selected action, then removed: the list follows the events.
			list.Items[0].Selected = true;
			// The menu item is a private field; clicking it adds ForceReboot after the selected
			// CA.
			ToolStripMenuItem forceReboot = (ToolStripMenuItem)typeof(ActionSequencePage).GetField("forceRebootToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
			forceReboot.PerformClick();
			Assert.Equal("ForceReboot||after CA", rows()[3]);
			WixStandardSequenceAction reboot = (WixStandardSequenceAction)list.Items[3].Tag;

			// Drag ForceReboot onto RemoveExistingProducts: After is set (Before cleared) and the row moves below it.
			reboot.Before = "InstallFinalize";
			list.Items[0].Selected = false;
			list.Items[1].Selected = true;
			// The private drop handler is called directly with a DataObject holding the dragged
			// element's id, and the drop target is the currently selected row.
			MethodInfo dragDrop = typeof(ActionSequencePage).GetMethod("ItemListView_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
			Action<WixElement> drop = dragged => dragDrop.Invoke(page, new object[] { list, new DragEventArgs(new DataObject(new WixElementId(dragged)), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) });
			drop(reboot);
			Assert.Equal("RemoveExistingProducts", reboot.After);
			Assert.Null(reboot.Before);
			Assert.Equal("ForceReboot||after RemoveExistingProducts", rows()[2]);

			// Drag the Custom action onto CostInitialize (a sequence-only action): its After moves there, its Sequence clears.
			WixSequenceActionBase cost = (WixSequenceActionBase)list.Items[3].Tag;
			// At this point row 0 holds the Custom action and row 3 holds CostInitialize.
			WixCustomSequenceAction custom = (WixCustomSequenceAction)list.Items[0].Tag;
			custom.Before = "InstallFinalize";
			list.Items[1].Selected = false;
			list.Items[3].Selected = true;
			drop(custom);
			// The Custom action moves to row 3, after CostInitialize.
			Assert.Equal("Custom CA|NOT Installed|after CostInitialize", rows()[3]);
			Assert.Null(custom.Before);

			// Dragging CostInitialize (no After) onto ForceReboot gives it ForceReboot's Sequence (none).
			list.Items[3].Selected = false;
			list.Items[1].Selected = true;
			drop(cost);
			// ForceReboot has no Sequence, so CostInitialize ends up with none.
			Assert.Null(cost.Sequence);

			// ForceReboot is the selected row, so deleting removes it from the model, and the list
			// falls back to three rows.
			page.DeleteSelectedItems();
			Assert.False(wix[WixSequenceType.Execution].ContainsAction(WixSequenceActionType.ForceReboot));
			Assert.Equal(3, list.Items.Count);

			page.SelectView(WixSequenceType.UISequence);
			// Show rows display "on success" for an OnExit, and the LaunchConditions row shows its
			// condition "1".
			Assert.Equal(new[] { "Show Welcome||after CostFinalize", "Show Exit||on success", "LaunchConditions|1|after AppSearch" }, rows());
			page.Close();

			// Another page shows the sequence its label names, not the one this page was switched to.
			ActionSequencePage second = new ActionSequencePage(new Host(), wix);
			// Every row of a fresh page belongs to the execute sequence, even though the first
			// page was switched to the UI sequence.
			Assert.All(((ListView)itemListView.GetValue(second)).Items.Cast<ListViewItem>(),
				item => Assert.Same(wix[WixSequenceType.Execution], ((WixSequenceActionBase)item.Tag).Parent));
			second.Close();
		}
	}
}
