using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public partial class ActionSequencePage : UserControl, IElementPage
	{
		private Wix _project;
		private IWixDesignerHost _events;

		private WixSequenceType _currentSequence = WixSequenceType.InstallExecuteSequence;

		public ActionSequencePage(IWixDesignerHost host, Wix project)
		{
			_events = host;
			_project = project;

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			InitializeList();

			this._project.ComponentAdded += new ComponentEventHandler( Project_ComponentAdded );
			this._project.ComponentChanged += new ComponentChangedEventHandler( Project_ComponentChanged );
			this._project.ComponentRemoving += new ComponentEventHandler( Project_ComponentRemoving );
		}

		protected ListViewItem FindItemWithTag(WixSequenceActionBase element)
		{
			foreach(ListViewItem item in ItemListView.Items)
				if (item.Tag == element)
					return item;

			return null;
		}
		
		void Project_ComponentRemoving( object sender, ComponentEventArgs e )
		{
			if (e.Component is WixSequenceActionBase)
			{
				ListViewItem item = FindItemWithTag((WixSequenceActionBase)e.Component);
				if (item != null)
					item.Remove();
			}
		}

		void Project_ComponentChanged( object sender, ComponentChangedEventArgs e )
		{
			if (e.Component is WixSequenceActionBase)
				this.OnComponentChanged( (WixSequenceActionBase)e.Component );
		}

		void Project_ComponentAdded( object sender, ComponentEventArgs e )
		{
			if (e.Component is WixSequenceActionBase)
				this.OnComponentChanged((WixSequenceActionBase)e.Component);
		}

		void OnComponentChanged( WixSequenceActionBase action )
		{
			ListViewItem item = FindItemWithTag(action);
			if (item != null)
			{
				this.UpdateItem(item, action);
			}
			else if (action.Parent == GetCurrentSequence())
			{
				this.AddItem(action);
			}
		}

		private WixSequence GetCurrentSequence()
		{
			return _project[_currentSequence];
		}

		private void InitializeList()
		{
			ItemListView.Items.Clear();
			WixSequence sequence = this.GetCurrentSequence();
			foreach(WixSequenceActionBase action in sequence.Components)
			{
				AddItem(action);
			}

			this.editDeleteMenuItem.Enabled = true;
			this.editSelectAllMenuItem.Enabled = true;
		}

		void AddItem(WixSequenceActionBase action)
		{
			ListViewItem item = new ListViewItem(new string[] { "", "", "" });
			item.Tag = action;

			this.UpdateItem(item, action);
			ItemListView.Items.Add( item );
		}

		void UpdateItem(ListViewItem item, WixSequenceActionBase action)
		{
			item.SubItems[0].Text = action.ActionType.ToString();
			item.SubItems[1].Text = action.Condition.Condition;
			item.SubItems[2].Text = FormatSequenceColumn(action);

			if (action is WixShowSequenceAction)
			{
				if (((WixShowSequenceAction)action).Dialog != null)
					item.SubItems[0].Text += ' ' + ((WixShowSequenceAction)action).Dialog.Id;
			}
			else if (action is WixCustomSequenceAction)
			{
				if (((WixCustomSequenceAction)action).Action != null)
					item.SubItems[0].Text += ' ' + ((WixCustomSequenceAction)action).Action.Id;
			}

			// If the action if suppressed, show it
			System.Reflection.PropertyInfo p = action.GetType().GetProperty( "Suppress" );
			if (p != null && "yes" == p.GetValue( action, null ).ToString())
				item.ImageKey = "suppress";
			else if (action is WixShowSequenceAction)
				item.ImageKey = "show";
			else
				item.ImageKey = "action";
		}

		string FormatSequenceColumn( WixSequenceActionBase action )
		{
			if (action.Sequence != null)
				return action.Sequence;

			System.Reflection.PropertyInfo pBefore = action.GetType().GetProperty( "Before" ),
				pAfter = action.GetType().GetProperty( "After" ),
				pExit = action.GetType().GetProperty( "OnExit" ),
				pSuppress = action.GetType().GetProperty( "Suppress" );

			if (null != pSuppress)
			{
				string suppress = pSuppress.GetValue( action, null ).ToString();
				if (suppress == "yes")
					return "(suppressed)";
			}

			if (null != pBefore)
			{
				string strBefore = (string)pBefore.GetValue( action, null );
				if (strBefore != null)
					return "before " + strBefore;
			}

			if (null != pAfter)
			{
				string strAfter = (string)pAfter.GetValue( action, null );
				if (strAfter != null)
					return "after " + strAfter;
			}

			if (null != pExit)
			{
				string strExit = pExit.GetValue( action, null ).ToString();
				if (strExit != "unused")
					return "on " + strExit;
			}

			return "(default)";
		}

		public void MergeMenu( MenuStrip appMenu )
		{
			ToolStripManager.Merge( this.pageMenu, appMenu );
		}

		#region IHasClose Members

		public void Close()
		{
			this._project.ComponentAdded -= new ComponentEventHandler( Project_ComponentAdded );
			this._project.ComponentChanged -= new ComponentChangedEventHandler( Project_ComponentChanged );
			this._project.ComponentRemoving -= new ComponentEventHandler( Project_ComponentRemoving );

			this.Dispose( true );
		}

		#endregion

		private void ItemListView_Layout( object sender, LayoutEventArgs e )
		{
			if (ItemListView.Columns.Count > 0) 
			{
				int width = ItemListView.ClientSize.Width;
				for (int i = 0; i < ItemListView.Columns.Count - 1; i++)
				{
					width -= ItemListView.Columns[i].Width;
				}
				ItemListView.Columns[ItemListView.Columns.Count - 1].Width = Math.Max(40, width);
			}
		}
		
		private WixSequenceActionBase GetSelectedAction()
		{
			foreach (ListViewItem item in this.ItemListView.SelectedItems)
			{
				return (WixSequenceActionBase)item.Tag;
			}

			return null;
		}

		private void specialStandardAction_Click( object sender, EventArgs e )
		{
			ToolStripItem item = (ToolStripItem)sender;
			string actionName = item.Text;

			Almerex.Design.Serialize.ActionModuleSequenceType serializeElement = new Almerex.Design.Serialize.ActionModuleSequenceType();

			this.GetCurrentSequence().Add( new WixStandardSequenceAction( actionName, serializeElement, this._project ) );
		}

		private void specialAction_Click( object sender, EventArgs e )
		{
			ToolStripItem item = (ToolStripItem)sender;
			string actionName = item.Text;

			Almerex.Design.Serialize.ActionModuleSequenceType serializeElement = new Almerex.Design.Serialize.ActionModuleSequenceType();

			WixSequenceActionBase selectedAction = this.GetSelectedAction();
			if (null != selectedAction)
				serializeElement.After = selectedAction.Id;
			else
				serializeElement.Sequence = "TODO: Specify position";

			this.GetCurrentSequence().Add( new WixStandardSequenceAction( actionName, serializeElement, this._project ) );
		}

		private void filter_Click( object sender, EventArgs e )
		{
			ToolStripItem registeredItem = (ToolStripItem)sender;
			string sequenceName = (string)registeredItem.Tag;
			WixSequenceType newSequence = (WixSequenceType)Enum.Parse( typeof( WixSequenceType ), sequenceName );
			SelectView( newSequence );
		}

		private void ItemListView_SelectedIndexChanged( object sender, EventArgs e )
		{
			object[] items = new object[ItemListView.SelectedItems.Count];
			int i = 0;
			foreach (ListViewItem item in ItemListView.SelectedItems)	
				items[i++] = item.Tag;

			_events.OnSelectionChanged( items, null );

			editDeleteMenuItem.Enabled = items.Length > 0;
			editSelectAllMenuItem.Enabled = ItemListView.Items.Count > 0;
		}

		private void newActionsContextMenuStrip_Opening( object sender, System.ComponentModel.CancelEventArgs e )
		{
			WixSequence sequence = this.GetCurrentSequence();
			showDialogMenuItem.DropDownItems.Clear();
			ToolStripItem dropdown;

			if (_currentSequence == WixSequenceType.AdminUISequence
				|| _currentSequence == WixSequenceType.InstallUISequence)
				foreach( WixDialog dialog in _project[typeof(WixDialog)] )
				
					if (!sequence.ContainsAction(dialog))
					{
						dropdown = showDialogMenuItem.DropDownItems.Add(dialog.Id);
						dropdown.Tag = dialog;
						dropdown.Click += new EventHandler(showActionMenuItem_Click);
					}

			customActionMenuItem.DropDownItems.Clear();
			foreach( WixCustomAction action in _project[typeof(WixCustomAction)] )
			
				if (!sequence.ContainsAction(action))
				{
					dropdown = customActionMenuItem.DropDownItems.Add(action.Id);
					dropdown.Tag = action;
					dropdown.Click += new EventHandler(customActionMenuItem_Click);
				}

			bool forExecuteSequence = _currentSequence != WixSequenceType.AdvertiseExecuteSequence;
			bool forBothSequences = _currentSequence == WixSequenceType.InstallUISequence
									|| _currentSequence == WixSequenceType.InstallExecuteSequence;
			bool forUISequence = _currentSequence == WixSequenceType.AdminUISequence ||
				_currentSequence == WixSequenceType.InstallUISequence;
			bool forExecuteOnly = _currentSequence == WixSequenceType.InstallExecuteSequence;
			bool forAdminOnly = _currentSequence == WixSequenceType.AdminExecuteSequence;
			launchConditionsToolStripMenuItem.Enabled = forExecuteSequence && !sequence.ContainsAction(WixSequenceActionType.LaunchConditions);
			appSearchToolStripMenuItem.Enabled = forBothSequences && !sequence.ContainsAction(WixSequenceActionType.AppSearch);
			rMCCPSearchToolStripMenuItem.Enabled = forBothSequences && !sequence.ContainsAction(WixSequenceActionType.RMCCPSearch);
			cCPSearchToolStripMenuItem.Enabled = forBothSequences && !sequence.ContainsAction(WixSequenceActionType.CCPSearch);
			showDialogMenuItem.Enabled = forUISequence && showDialogMenuItem.DropDownItems.Count > 0;
			customActionMenuItem.Enabled = customActionMenuItem.DropDownItems.Count > 0;

			installExecuteToolStripMenuItem.Enabled = forExecuteOnly && !sequence.ContainsAction(WixSequenceActionType.InstallExecute);
			installExecuteAgainToolStripMenuItem.Enabled = forExecuteOnly && !sequence.ContainsAction(WixSequenceActionType.InstallExecuteAgain);
			removeExistingProductsToolStripMenuItem.Enabled = forExecuteOnly && !sequence.ContainsAction(WixSequenceActionType.RemoveExistingProducts);
			disableRollbackToolStripMenuItem.Enabled = forExecuteOnly && !sequence.ContainsAction(WixSequenceActionType.DisableRollback);
			scheduleRebootToolStripMenuItem.Enabled = forBothSequences && !sequence.ContainsAction(WixSequenceActionType.ScheduleReboot);
			forceRebootToolStripMenuItem.Enabled = forExecuteOnly && !sequence.ContainsAction(WixSequenceActionType.ForceReboot);
			resolveSourceToolStripMenuItem.Enabled = (forBothSequences || forAdminOnly) && !sequence.ContainsAction( WixSequenceActionType.ResolveSource );

			this.standardActionMenuItem.DropDownItems.Clear();
			WixSequenceActionType[] stdactions;

			if (_currentSequence == WixSequenceType.AdminExecuteSequence)
				stdactions = StdActionsAdminExecute;
			else
				if (_currentSequence == WixSequenceType.AdminUISequence)
					stdactions = StdActionsAdminUI;
				else
					if (_currentSequence == WixSequenceType.AdvertiseExecuteSequence)
						stdactions = StdActionsAdvertiseExecute;
					else
						if (_currentSequence == WixSequenceType.InstallExecuteSequence)
							stdactions = StdActionsInstallExecute;
						else
							stdactions = StdActionsInstallUI;

			foreach (WixSequenceActionType type in stdactions)
			{
				dropdown = this.standardActionMenuItem.DropDownItems.Add( type.ToString() );
				dropdown.Enabled = !sequence.ContainsAction( type );
				dropdown.Tag = type;
				dropdown.Click += standardActionMenuItem_Click;
			}
		}

		#region Standard Sequence Actions
		static WixSequenceActionType[] StdActionsInstallExecute = {
																	  WixSequenceActionType.IsolateComponents,
																	  WixSequenceActionType.SetODBCFolders,
																	  WixSequenceActionType.CostInitialize,
																	  WixSequenceActionType.CostFinalize,
																	  WixSequenceActionType.AllocateRegistrySpace,
																	  WixSequenceActionType.ProcessComponents,
																	  WixSequenceActionType.UnpublishComponents,
																	  WixSequenceActionType.MsiUnpublishAssemblies,
																	  WixSequenceActionType.FileCost,
																	  WixSequenceActionType.FindRelatedProducts,
																	  WixSequenceActionType.UnpublishFeatures,
																	  WixSequenceActionType.StopServices,
																	  WixSequenceActionType.InstallFiles,
																	  WixSequenceActionType.InstallInitialize,
																	  WixSequenceActionType.InstallFinalize,
																	  WixSequenceActionType.InstallValidate,
																	  WixSequenceActionType.ValidateProductID,
																	  WixSequenceActionType.MigrateFeatureStates,
																	  WixSequenceActionType.DeleteServices,
																	  WixSequenceActionType.UnregisterComPlus,
																	  WixSequenceActionType.SelfUnregModules,
																	  WixSequenceActionType.UnregisterTypeLibraries,
																	  WixSequenceActionType.RemoveODBC,
																	  WixSequenceActionType.UnregisterFonts,
																	  WixSequenceActionType.RemoveRegistryValues,
																	  WixSequenceActionType.UnregisterClassInfo,
																	  WixSequenceActionType.UnregisterExtensionInfo,
																	  WixSequenceActionType.UnregisterProgIdInfo,
																	  WixSequenceActionType.UnregisterMIMEInfo,
																	  WixSequenceActionType.RemoveIniValues,
																	  WixSequenceActionType.RemoveShortcuts,
																	  WixSequenceActionType.RemoveEnvironmentStrings,
																	  WixSequenceActionType.RemoveDuplicateFiles,
																	  WixSequenceActionType.RemoveFiles,
																	  WixSequenceActionType.RemoveFolders,
																	  WixSequenceActionType.CreateFolders,
																	  WixSequenceActionType.MoveFiles,
																	  WixSequenceActionType.PatchFiles,
																	  WixSequenceActionType.DuplicateFiles,
																	  WixSequenceActionType.BindImage,
																	  WixSequenceActionType.CreateShortcuts,
																	  WixSequenceActionType.RegisterClassInfo,
																	  WixSequenceActionType.RegisterExtensionInfo,
																	  WixSequenceActionType.RegisterProgIdInfo,
																	  WixSequenceActionType.RegisterMIMEInfo,
																	  WixSequenceActionType.WriteRegistryValues,
																	  WixSequenceActionType.WriteIniValues,
																	  WixSequenceActionType.WriteEnvironmentStrings,
																	  WixSequenceActionType.RegisterFonts,
																	  WixSequenceActionType.InstallODBC,
																	  WixSequenceActionType.RegisterTypeLibraries,
																	  WixSequenceActionType.SelfRegModules,
																	  WixSequenceActionType.RegisterComPlus,
																	  WixSequenceActionType.InstallServices,
																	  WixSequenceActionType.StartServices,
																	  WixSequenceActionType.RegisterUser,
																	  WixSequenceActionType.RegisterProduct,
																	  WixSequenceActionType.PublishComponents,
																	  WixSequenceActionType.MsiPublishAssemblies,
																	  WixSequenceActionType.PublishFeatures,
																	  WixSequenceActionType.PublishProduct
																  };

		static WixSequenceActionType[] StdActionsInstallUI = {
																 WixSequenceActionType.CostInitialize,
																 WixSequenceActionType.CostFinalize,
																 WixSequenceActionType.FileCost,
																 WixSequenceActionType.FindRelatedProducts,
																 WixSequenceActionType.ExecuteAction,
																 WixSequenceActionType.ValidateProductID,
																 WixSequenceActionType.MigrateFeatureStates
															 };

		static WixSequenceActionType[] StdActionsAdminExecute = {
																	WixSequenceActionType.CostInitialize,
																	WixSequenceActionType.CostFinalize,
																	WixSequenceActionType.FileCost,
																	WixSequenceActionType.InstallValidate,
																	WixSequenceActionType.InstallInitialize,
																	WixSequenceActionType.InstallFiles,
																	WixSequenceActionType.InstallFinalize,
																	WixSequenceActionType.InstallAdminPackage
																};

		static WixSequenceActionType[] StdActionsAdminUI = {
															   WixSequenceActionType.CostInitialize,
															   WixSequenceActionType.CostFinalize,
															   WixSequenceActionType.ExecuteAction,
															   WixSequenceActionType.FileCost,
															   WixSequenceActionType.InstallValidate,
															   WixSequenceActionType.InstallInitialize,
															   WixSequenceActionType.InstallFiles,
															   WixSequenceActionType.InstallFinalize,
															   WixSequenceActionType.InstallAdminPackage
														   };

		static WixSequenceActionType[] StdActionsAdvertiseExecute = {
																		WixSequenceActionType.CostInitialize,
																		WixSequenceActionType.CostFinalize,
																		WixSequenceActionType.InstallValidate,
																		WixSequenceActionType.InstallInitialize,
																		WixSequenceActionType.InstallFinalize
																	};

		private void showActionMenuItem_Click( object sender, EventArgs e )
		{
			ToolStripItem registeredItem = (ToolStripItem)sender;
			WixDialog reference = (WixDialog)registeredItem.Tag;

			WixSequenceActionBase selectedAction = this.GetSelectedAction();
			Almerex.Design.Serialize.Show serializeElement = new Almerex.Design.Serialize.Show();
			serializeElement.Dialog = reference.Id;
			if (null != selectedAction)
				serializeElement.After = selectedAction.Id;

			this.GetCurrentSequence().Add( new WixShowSequenceAction( serializeElement, this._project ) );
		}

		private void customActionMenuItem_Click( object sender, EventArgs e )
		{
			ToolStripItem registeredItem = (ToolStripItem)sender;
			WixCustomAction reference = (WixCustomAction)registeredItem.Tag;

			WixSequenceActionBase selectedAction = this.GetSelectedAction();
			Almerex.Design.Serialize.Custom serializeElement = new Almerex.Design.Serialize.Custom();
			serializeElement.Action = reference.Id;
			if (null != selectedAction)
				serializeElement.After = selectedAction.Id;

			this.GetCurrentSequence().Add( new WixCustomSequenceAction( serializeElement, this._project ) );
		}

		private void standardActionMenuItem_Click( object sender, EventArgs e )
		{
			ToolStripItem registeredItem = (ToolStripItem)sender;
			WixSequenceActionType type = (WixSequenceActionType)registeredItem.Tag;

			Almerex.Design.Serialize.ActionSequenceType serializeElement = new Almerex.Design.Serialize.ActionSequenceType();
			this.GetCurrentSequence().Add( new WixSpecialSequenceAction( type.ToString(), serializeElement, this._project ) );
		}
		#endregion

		private void ItemListView_ItemActivate( object sender, EventArgs e )
		{
			WixSequenceActionBase action = this.GetSelectedAction();
			if (action.ActionType == WixSequenceActionType.Show)
			{
				WixDialog dialog = ( (WixShowSequenceAction)action ).Dialog;
				if (dialog != null)
					_events.EditDialog( dialog );
			}
		}

		private void ItemListView_ItemDrag( object sender, ItemDragEventArgs e )
		{
			if (e.Button == MouseButtons.Left)
			{
				ListViewItem item = (ListViewItem)e.Item;
				WixSequenceActionBase action = (WixSequenceActionBase)item.Tag;

				// If the action if suppressed, do not allow dragging
				System.Reflection.PropertyInfo p = action.GetType().GetProperty( "Suppress" );
				if (p != null && "yes" == p.GetValue( action, null ).ToString())
					return;

				this.ItemListView.DoDragDrop( new WixElementId( action ), DragDropEffects.Move );
			}
		}

		private void ItemListView_DragDrop( object sender, DragEventArgs e )
		{
			if (e.Effect == DragDropEffects.Move)
			{
				WixElement element = this._project[e.Data];

				if (( _currentSequence == WixSequenceType.AdminUISequence ||
					_currentSequence == WixSequenceType.InstallUISequence ) &&
					element is WixDialog)
				{
					WixDialog dialog = (WixDialog)element;
					if (null != this.GetSelectedAction())
					{
						WixShowSequenceAction show = new WixShowSequenceAction( new Almerex.Design.Serialize.Show() { Dialog = dialog.Id }, this._project );
						this.GetCurrentSequence().Add( show );
						element = show;
					}
				}
				else if (element is WixCustomAction && null != this.GetSelectedAction())
				{
					WixCustomSequenceAction custom = new WixCustomSequenceAction( new Almerex.Design.Serialize.Custom() { Action = element.Id }, this._project );
					this.GetCurrentSequence().Add( custom );
					element = custom;
				}

				if (element is WixSequenceActionBase)
				{
					WixSequenceActionBase action = (WixSequenceActionBase)element;
					PropertyDescriptor prop = TypeDescriptor.GetProperties( action )["After"];

					if (this.GetSelectedAction() != action)
					{
						if (null != prop)
						{
							string newAfter = this.GetSelectedAction().Id;
							object oldAfter = prop.GetValue( action );

							Trace.WriteLine( "Inserting action " + action.Id + " after " + newAfter, this.GetType().Name );
							this._project.OnComponentChanging( action, prop );

							// The sequence value is used only to insert actions in the
							// global sequence tables. Now that they are custom actions,
							// this property isn't useful.
							action.Sequence = null;

							prop.SetValue( action, newAfter );
							this._project.OnComponentChanged( action, prop, oldAfter, newAfter );
						}
						else
						{
							prop = TypeDescriptor.GetProperties( action )["Sequence"];
							object oldValue = action.Sequence;

							Trace.WriteLine( "Inserting action " + action.Id + " at " + this.GetSelectedAction().Sequence, this.GetType().Name );
							this._project.OnComponentChanging( action, prop );
							action.Sequence = this.GetSelectedAction().Sequence;
							this._project.OnComponentChanged( action, prop, oldValue, action.Sequence );
						}

						ListViewItem item = this.FindItemWithTag( action );

						this.ItemListView.Items.Remove( item );
						this.ItemListView.Items.Insert( this.FindItemWithTag( this.GetSelectedAction() ).Index + 1, item );
					}
				}
			}
		}

		private void ItemListView_DragOver( object sender, DragEventArgs e )
		{
			e.Effect = DragDropEffects.None;
			WixElement element = this._project[e.Data];

			if ((element is WixSequenceActionBase)
				|| (( _currentSequence == WixSequenceType.AdminUISequence ||
				_currentSequence == WixSequenceType.InstallUISequence ) && element is WixDialog)
				|| element is WixCustomAction)
			{
				Point p = ItemListView.PointToClient( new Point( e.X, e.Y ) );
				ListViewItem item = ItemListView.GetItemAt( p.X, p.Y );
				if (item != null)
				{
					item.Selected = true;
					e.Effect = e.AllowedEffect & DragDropEffects.Move;
				}
				return;
			}
		}

		private void ItemListView_GiveFeedback( object sender, GiveFeedbackEventArgs e )
		{
			e.UseDefaultCursors = true;
		}

		private void ItemListView_DragEnter( object sender, DragEventArgs e )
		{
			WixElement element = this._project[e.Data];
			if ((element is WixSequenceActionBase)
				|| (( _currentSequence == WixSequenceType.AdminUISequence ||
				_currentSequence == WixSequenceType.InstallUISequence ) && element is WixDialog)
				|| element is WixCustomAction)
			{
				e.Effect = e.AllowedEffect & DragDropEffects.Move;
			}
		}

		public void SelectView( WixSequenceType newSequence )
		{
			if (_currentSequence != newSequence)
			{
				_currentSequence = newSequence;
				this.viewFilterToolStripDropDownButton.Text = newSequence.ToString();
				this.InitializeList();
			}
		}

		#region Edit
		public void DeleteSelectedItems()
		{
			List<WixSequenceActionBase> selection = new List<WixSequenceActionBase>();
			foreach (ListViewItem item in ItemListView.SelectedItems)
				selection.Add( (WixSequenceActionBase)item.Tag );

			foreach (WixSequenceActionBase action in selection)
				action.Dispose();
		}

		private void editDeleteMenuItem_Click( object sender, EventArgs e )
		{
			this.DeleteSelectedItems();
		}

		private void editSelectAllMenuItem_Click_1( object sender, EventArgs e )
		{
			foreach (ListViewItem item in ItemListView.Items)
				item.Selected = true;
		}
		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ActionSequencePage ) );
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.ItemListView = new System.Windows.Forms.ListView();
			this.actionNameColumn = new System.Windows.Forms.ColumnHeader();
			this.actionConditionColumn = new System.Windows.Forms.ColumnHeader();
			this.actionPositionColumn = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList( this.components );
			this.pageMenu = new System.Windows.Forms.MenuStrip();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.sequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewSequenceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.executeSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.installUISequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.adminExecuteSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adminUISequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.advertiseExecuteSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sequenceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newActionsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.launchConditionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.appSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cCPSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rMCCPSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.customActionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.showDialogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.installExecuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.installExecuteAgainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeExistingProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disableRollbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scheduleRebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.forceRebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resolveSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.standardActionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.viewFilterToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.addNewActionToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editSelectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.pageMenu.SuspendLayout();
			this.viewSequenceContextMenuStrip.SuspendLayout();
			this.newActionsContextMenuStrip.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add( this.ItemListView );
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point( 0, 0 );
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size( 590, 432 );
			this.toolStripContainer1.TabIndex = 3;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.Controls.Add( this.pageMenu );
			this.toolStripContainer1.TopToolStripPanel.Controls.Add( this.toolStrip1 );
			// 
			// ItemListView
			// 
			this.ItemListView.AllowColumnReorder = true;
			this.ItemListView.AllowDrop = true;
			this.ItemListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ItemListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.actionNameColumn,
            this.actionConditionColumn,
            this.actionPositionColumn} );
			this.ItemListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemListView.FullRowSelect = true;
			this.ItemListView.HideSelection = false;
			this.ItemListView.LabelWrap = false;
			this.ItemListView.Location = new System.Drawing.Point( 0, 0 );
			this.ItemListView.MultiSelect = false;
			this.ItemListView.Name = "ItemListView";
			this.ItemListView.Size = new System.Drawing.Size( 590, 383 );
			this.ItemListView.SmallImageList = this.imageList1;
			this.ItemListView.TabIndex = 1;
			this.ItemListView.View = System.Windows.Forms.View.Details;
			this.ItemListView.SelectedIndexChanged += new System.EventHandler( this.ItemListView_SelectedIndexChanged );
			this.ItemListView.DragOver += new System.Windows.Forms.DragEventHandler( this.ItemListView_DragOver );
			this.ItemListView.DragEnter += new System.Windows.Forms.DragEventHandler( this.ItemListView_DragEnter );
			this.ItemListView.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler( this.ItemListView_GiveFeedback );
			this.ItemListView.ItemActivate += new System.EventHandler( this.ItemListView_ItemActivate );
			this.ItemListView.DragDrop += new System.Windows.Forms.DragEventHandler( this.ItemListView_DragDrop );
			this.ItemListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler( this.ItemListView_ItemDrag );
			this.ItemListView.Layout += new System.Windows.Forms.LayoutEventHandler( this.ItemListView_Layout );
			// 
			// actionNameColumn
			// 
			this.actionNameColumn.Text = "Action";
			this.actionNameColumn.Width = 200;
			// 
			// actionConditionColumn
			// 
			this.actionConditionColumn.Text = "Condition";
			this.actionConditionColumn.Width = 240;
			// 
			// actionPositionColumn
			// 
			this.actionPositionColumn.Text = "Sequence";
			this.actionPositionColumn.Width = 100;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList1.ImageStream" ) ) );
			this.imageList1.Images.SetKeyName( 0, "action" );
			this.imageList1.Images.SetKeyName( 1, "show" );
			this.imageList1.Images.SetKeyName( 2, "suppress" );
			// 
			// pageMenu
			// 
			this.pageMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.pageMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.sequenceToolStripMenuItem1} );
			this.pageMenu.Location = new System.Drawing.Point( 0, 0 );
			this.pageMenu.Name = "pageMenu";
			this.pageMenu.Size = new System.Drawing.Size( 590, 24 );
			this.pageMenu.TabIndex = 2;
			this.pageMenu.Text = "menuStrip1";
			this.pageMenu.Visible = false;
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.sequenceToolStripMenuItem} );
			this.viewToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.viewToolStripMenuItem.MergeIndex = 2;
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Text = "View";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.toolStripSeparator4.MergeIndex = 9;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// sequenceToolStripMenuItem
			// 
			this.sequenceToolStripMenuItem.DropDown = this.viewSequenceContextMenuStrip;
			this.sequenceToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.sequenceToolStripMenuItem.MergeIndex = 10;
			this.sequenceToolStripMenuItem.Name = "sequenceToolStripMenuItem";
			this.sequenceToolStripMenuItem.Text = "Seq&uence";
			// 
			// viewSequenceContextMenuStrip
			// 
			this.viewSequenceContextMenuStrip.Enabled = true;
			this.viewSequenceContextMenuStrip.GripMargin = new System.Windows.Forms.Padding( 2 );
			this.viewSequenceContextMenuStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.executeSequenceToolStripMenuItem,
            this.installUISequenceToolStripMenuItem,
            this.toolStripSeparator1,
            this.adminExecuteSequenceToolStripMenuItem,
            this.adminUISequenceToolStripMenuItem,
            this.toolStripSeparator2,
            this.advertiseExecuteSequenceToolStripMenuItem} );
			this.viewSequenceContextMenuStrip.Location = new System.Drawing.Point( 117, 8 );
			this.viewSequenceContextMenuStrip.Name = "viewSequenceContextMenuStrip";
			this.viewSequenceContextMenuStrip.OwnerItem = this.viewFilterToolStripDropDownButton;
			this.viewSequenceContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.viewSequenceContextMenuStrip.Size = new System.Drawing.Size( 202, 126 );
			// 
			// executeSequenceToolStripMenuItem
			// 
			this.executeSequenceToolStripMenuItem.Name = "executeSequenceToolStripMenuItem";
			this.executeSequenceToolStripMenuItem.Tag = "InstallExecuteSequence";
			this.executeSequenceToolStripMenuItem.Text = "Install Execute Sequence";
			this.executeSequenceToolStripMenuItem.Click += new System.EventHandler( this.filter_Click );
			// 
			// installUISequenceToolStripMenuItem
			// 
			this.installUISequenceToolStripMenuItem.Name = "installUISequenceToolStripMenuItem";
			this.installUISequenceToolStripMenuItem.Tag = "InstallUISequence";
			this.installUISequenceToolStripMenuItem.Text = "Install UI Sequence";
			this.installUISequenceToolStripMenuItem.Click += new System.EventHandler( this.filter_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// adminExecuteSequenceToolStripMenuItem
			// 
			this.adminExecuteSequenceToolStripMenuItem.Name = "adminExecuteSequenceToolStripMenuItem";
			this.adminExecuteSequenceToolStripMenuItem.Tag = "AdminExecuteSequence";
			this.adminExecuteSequenceToolStripMenuItem.Text = "Admin Execute Sequence";
			this.adminExecuteSequenceToolStripMenuItem.Click += new System.EventHandler( this.filter_Click );
			// 
			// adminUISequenceToolStripMenuItem
			// 
			this.adminUISequenceToolStripMenuItem.Name = "adminUISequenceToolStripMenuItem";
			this.adminUISequenceToolStripMenuItem.Tag = "AdminUISequence";
			this.adminUISequenceToolStripMenuItem.Text = "Admin UI Sequence";
			this.adminUISequenceToolStripMenuItem.Click += new System.EventHandler( this.filter_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// advertiseExecuteSequenceToolStripMenuItem
			// 
			this.advertiseExecuteSequenceToolStripMenuItem.Name = "advertiseExecuteSequenceToolStripMenuItem";
			this.advertiseExecuteSequenceToolStripMenuItem.Tag = "AdvertiseExecuteSequence";
			this.advertiseExecuteSequenceToolStripMenuItem.Text = "Advertise Execute Sequence";
			this.advertiseExecuteSequenceToolStripMenuItem.Click += new System.EventHandler( this.filter_Click );
			// 
			// sequenceToolStripMenuItem1
			// 
			this.sequenceToolStripMenuItem1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.addActionToolStripMenuItem} );
			this.sequenceToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.sequenceToolStripMenuItem1.MergeIndex = 4;
			this.sequenceToolStripMenuItem1.Name = "sequenceToolStripMenuItem1";
			this.sequenceToolStripMenuItem1.Text = "&Sequence";
			// 
			// addActionToolStripMenuItem
			// 
			this.addActionToolStripMenuItem.DropDown = this.newActionsContextMenuStrip;
			this.addActionToolStripMenuItem.Name = "addActionToolStripMenuItem";
			this.addActionToolStripMenuItem.Text = "&Add Action";
			// 
			// newActionsContextMenuStrip
			// 
			this.newActionsContextMenuStrip.Enabled = true;
			this.newActionsContextMenuStrip.GripMargin = new System.Windows.Forms.Padding( 2 );
			this.newActionsContextMenuStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.launchConditionsToolStripMenuItem,
            this.appSearchToolStripMenuItem,
            this.cCPSearchToolStripMenuItem,
            this.rMCCPSearchToolStripMenuItem,
            this.toolStripSeparator3,
            this.customActionMenuItem,
            this.toolStripSeparator5,
            this.showDialogMenuItem,
            this.toolStripSeparator6,
            this.installExecuteToolStripMenuItem,
            this.installExecuteAgainToolStripMenuItem,
            this.removeExistingProductsToolStripMenuItem,
            this.disableRollbackToolStripMenuItem,
            this.scheduleRebootToolStripMenuItem,
            this.forceRebootToolStripMenuItem,
            this.resolveSourceToolStripMenuItem,
            this.standardActionMenuItem} );
			this.newActionsContextMenuStrip.Location = new System.Drawing.Point( 21, 36 );
			this.newActionsContextMenuStrip.Name = "newActionsContextMenuStrip";
			this.newActionsContextMenuStrip.OwnerItem = this.addNewActionToolStripDropDownButton;
			this.newActionsContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.newActionsContextMenuStrip.Size = new System.Drawing.Size( 182, 330 );
			this.newActionsContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.newActionsContextMenuStrip_Opening );
			// 
			// launchConditionsToolStripMenuItem
			// 
			this.launchConditionsToolStripMenuItem.Image = global::Almerex.Properties.Resources.Task;
			this.launchConditionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.launchConditionsToolStripMenuItem.Name = "launchConditionsToolStripMenuItem";
			this.launchConditionsToolStripMenuItem.Text = "LaunchConditions";
			this.launchConditionsToolStripMenuItem.Click += new System.EventHandler( this.specialStandardAction_Click );
			// 
			// appSearchToolStripMenuItem
			// 
			this.appSearchToolStripMenuItem.Image = global::Almerex.Properties.Resources.search;
			this.appSearchToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.appSearchToolStripMenuItem.Name = "appSearchToolStripMenuItem";
			this.appSearchToolStripMenuItem.Text = "AppSearch";
			this.appSearchToolStripMenuItem.Click += new System.EventHandler( this.specialStandardAction_Click );
			// 
			// cCPSearchToolStripMenuItem
			// 
			this.cCPSearchToolStripMenuItem.Name = "cCPSearchToolStripMenuItem";
			this.cCPSearchToolStripMenuItem.Text = "CCPSearch";
			this.cCPSearchToolStripMenuItem.Click += new System.EventHandler( this.specialStandardAction_Click );
			// 
			// rMCCPSearchToolStripMenuItem
			// 
			this.rMCCPSearchToolStripMenuItem.Name = "rMCCPSearchToolStripMenuItem";
			this.rMCCPSearchToolStripMenuItem.Text = "RMCCPSearch";
			this.rMCCPSearchToolStripMenuItem.Click += new System.EventHandler( this.specialStandardAction_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// customActionMenuItem
			// 
			this.customActionMenuItem.Image = global::Almerex.Properties.Resources.Script;
			this.customActionMenuItem.Name = "customActionMenuItem";
			this.customActionMenuItem.Text = "Custom Action";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// showDialogMenuItem
			// 
			this.showDialogMenuItem.Image = global::Almerex.Properties.Resources.UI;
			this.showDialogMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.showDialogMenuItem.Name = "showDialogMenuItem";
			this.showDialogMenuItem.Text = "Show Dialog";
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// installExecuteToolStripMenuItem
			// 
			this.installExecuteToolStripMenuItem.Image = global::Almerex.Properties.Resources.install;
			this.installExecuteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.installExecuteToolStripMenuItem.Name = "installExecuteToolStripMenuItem";
			this.installExecuteToolStripMenuItem.Text = "InstallExecute";
			this.installExecuteToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// installExecuteAgainToolStripMenuItem
			// 
			this.installExecuteAgainToolStripMenuItem.Name = "installExecuteAgainToolStripMenuItem";
			this.installExecuteAgainToolStripMenuItem.Text = "InstallExecuteAgain";
			this.installExecuteAgainToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// removeExistingProductsToolStripMenuItem
			// 
			this.removeExistingProductsToolStripMenuItem.Name = "removeExistingProductsToolStripMenuItem";
			this.removeExistingProductsToolStripMenuItem.Text = "RemoveExistingProducts";
			this.removeExistingProductsToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// disableRollbackToolStripMenuItem
			// 
			this.disableRollbackToolStripMenuItem.Name = "disableRollbackToolStripMenuItem";
			this.disableRollbackToolStripMenuItem.Text = "DisableRollback";
			this.disableRollbackToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// scheduleRebootToolStripMenuItem
			// 
			this.scheduleRebootToolStripMenuItem.Name = "scheduleRebootToolStripMenuItem";
			this.scheduleRebootToolStripMenuItem.Text = "ScheduleReboot";
			this.scheduleRebootToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// forceRebootToolStripMenuItem
			// 
			this.forceRebootToolStripMenuItem.Name = "forceRebootToolStripMenuItem";
			this.forceRebootToolStripMenuItem.Text = "ForceReboot";
			this.forceRebootToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// resolveSourceToolStripMenuItem
			// 
			this.resolveSourceToolStripMenuItem.Name = "resolveSourceToolStripMenuItem";
			this.resolveSourceToolStripMenuItem.Text = "ResolveSource";
			this.resolveSourceToolStripMenuItem.Click += new System.EventHandler( this.specialAction_Click );
			// 
			// standardActionMenuItem
			// 
			this.standardActionMenuItem.Name = "standardActionMenuItem";
			this.standardActionMenuItem.Text = "Other Actions";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.viewFilterToolStripDropDownButton,
            this.addNewActionToolStripDropDownButton} );
			this.toolStrip1.Location = new System.Drawing.Point( 0, 24 );
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding( 0, 2, 0, 0 );
			this.toolStrip1.Size = new System.Drawing.Size( 590, 25 );
			this.toolStrip1.Stretch = true;
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// viewFilterToolStripDropDownButton
			// 
			this.viewFilterToolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.viewFilterToolStripDropDownButton.DropDown = this.viewSequenceContextMenuStrip;
			this.viewFilterToolStripDropDownButton.Image = global::Almerex.Properties.Resources.Script;
			this.viewFilterToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.viewFilterToolStripDropDownButton.Margin = new System.Windows.Forms.Padding( 7, 1, 18, 2 );
			this.viewFilterToolStripDropDownButton.Name = "viewFilterToolStripDropDownButton";
			this.viewFilterToolStripDropDownButton.Text = "Install Execute Sequence";
			// 
			// addNewActionToolStripDropDownButton
			// 
			this.addNewActionToolStripDropDownButton.DropDown = this.newActionsContextMenuStrip;
			this.addNewActionToolStripDropDownButton.Image = global::Almerex.Properties.Resources.NewDocument;
			this.addNewActionToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addNewActionToolStripDropDownButton.Margin = new System.Windows.Forms.Padding( 7, 1, 18, 2 );
			this.addNewActionToolStripDropDownButton.Name = "addNewActionToolStripDropDownButton";
			this.addNewActionToolStripDropDownButton.Text = "New";
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.editDeleteMenuItem,
            this.editSelectAllMenuItem} );
			this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.editToolStripMenuItem.MergeIndex = 1;
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "&Edit";
			// 
			// editDeleteMenuItem
			// 
			this.editDeleteMenuItem.Image = global::Almerex.Properties.Resources.Delete;
			this.editDeleteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editDeleteMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.editDeleteMenuItem.MergeIndex = 6;
			this.editDeleteMenuItem.Name = "editDeleteMenuItem";
			this.editDeleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.editDeleteMenuItem.Text = "&Delete";
			this.editDeleteMenuItem.Click += new System.EventHandler( this.editDeleteMenuItem_Click );
			// 
			// editSelectAllMenuItem
			// 
			this.editSelectAllMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.editSelectAllMenuItem.MergeIndex = 8;
			this.editSelectAllMenuItem.Name = "editSelectAllMenuItem";
			this.editSelectAllMenuItem.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A ) ) );
			this.editSelectAllMenuItem.Text = "Select &All"; // the main menu's text: Mono merges by text only
			this.editSelectAllMenuItem.Click += new System.EventHandler( this.editSelectAllMenuItem_Click_1 );
			// 
			// ActionSequencePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.toolStripContainer1 );
			this.Name = "ActionSequencePage";
			this.Size = new System.Drawing.Size( 590, 432 );
			this.toolStripContainer1.ContentPanel.ResumeLayout( false );
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout( false );
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout( false );
			this.toolStripContainer1.PerformLayout();
			this.pageMenu.ResumeLayout( false );
			this.viewSequenceContextMenuStrip.ResumeLayout( false );
			this.newActionsContextMenuStrip.ResumeLayout( false );
			this.toolStrip1.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private ToolStripContainer toolStripContainer1;
		private ListView ItemListView;
		private ToolStrip toolStrip1;
		private ToolStripDropDownButton viewFilterToolStripDropDownButton;
		private ToolStripDropDownButton addNewActionToolStripDropDownButton;
		private ContextMenuStrip newActionsContextMenuStrip;
		private ColumnHeader actionNameColumn;
		private ColumnHeader actionConditionColumn;
		private ColumnHeader actionPositionColumn;
		private ToolStripMenuItem showDialogMenuItem;
		private ToolStripMenuItem customActionMenuItem;
		private ToolStripMenuItem standardActionMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem installExecuteToolStripMenuItem;
		private ToolStripMenuItem installExecuteAgainToolStripMenuItem;
		private ToolStripMenuItem removeExistingProductsToolStripMenuItem;
		private ToolStripMenuItem disableRollbackToolStripMenuItem;
		private ToolStripMenuItem scheduleRebootToolStripMenuItem;
		private ToolStripMenuItem forceRebootToolStripMenuItem;
		private ToolStripMenuItem resolveSourceToolStripMenuItem;
		private ToolStripMenuItem appSearchToolStripMenuItem;
		private ToolStripMenuItem cCPSearchToolStripMenuItem;
		private ToolStripMenuItem rMCCPSearchToolStripMenuItem;
		private ToolStripMenuItem launchConditionsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private ImageList imageList1;
		private MenuStrip pageMenu;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem sequenceToolStripMenuItem1;
		private ToolStripMenuItem addActionToolStripMenuItem;
		private ContextMenuStrip viewSequenceContextMenuStrip;
		private ToolStripMenuItem executeSequenceToolStripMenuItem;
		private ToolStripMenuItem installUISequenceToolStripMenuItem;
		private ToolStripMenuItem adminExecuteSequenceToolStripMenuItem;
		private ToolStripMenuItem adminUISequenceToolStripMenuItem;
		private ToolStripMenuItem advertiseExecuteSequenceToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem sequenceToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem editDeleteMenuItem;
		private ToolStripMenuItem editSelectAllMenuItem;
	}
}
