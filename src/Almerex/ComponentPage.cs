/*
 * Shows one WixComponent's child items in a grouped list and keeps that list in step with the
 * project's add, change and remove notifications. The constructor builds the controls and
 * subscribes to three project events. It then fills the list through InitializeViews. The two
 * feature menus are rebuilt each time they open: the code scans every feature in the project and
 * tests its ComponentReferences for this component's Id, so referencing features go under "Open
 * Containing Feature" and the rest under "Add to Feature". Selection, property and feature-edit
 * requests go out through the IWixDesignerHost, and Close must run to detach the project events
 * before the page is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Almerex.Design;
using Almerex.Design.Serialize;

namespace Almerex
{
	public class ComponentPage : UserControl, IElementPage
	{
		#region Private variables
		/// <summary>
		/// The component shown by the page; its Project raises the events the page listens to and
		/// supplies the features for both menus.
		/// </summary>
		WixComponent _component;
		/// <summary>
		/// Host that receives selection changes, standard commands and feature-edit requests. It is
		/// stored without a null check, so every handler that calls it needs a non-null host.
		/// </summary>
		IWixDesignerHost _events;
		#endregion
		
		#region Constructor
		/// <summary>
		/// A null component throws before any control is created. A null events host is accepted
		/// here.
		/// </summary>
		public ComponentPage( WixComponent component, IWixDesignerHost events )
		{
			if ( null == component )
			{
				throw new ArgumentNullException( "Component", "Component parameter not specified." );
			}

			// Must run before the menu strips are touched below and before InitializeViews,
			// because it creates those fields.
			InitializeComponent();

			_events = events;

			_component = component;

			// From here the project holds a reference to this page until Close removes these three
			// handlers.
			_component.Project.ComponentAdded += new ComponentEventHandler( Project_ComponentAdded );
			_component.Project.ComponentChanged += new ComponentChangedEventHandler( Project_ComponentChanged );
			_component.Project.ComponentRemoving += new ComponentEventHandler( Project_ComponentRemoving );
			
			// The strips are filled when they open rather than once here, so they reflect the
			// project's features at that moment.
			this.featureListContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.featureListContextMenuStrip_Opening );
			this.containingFeaturescontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.containingFeaturescontextMenuStrip_Opening );
			// An empty drop-down never opens: fill the containing features as the Component menu opens.
			this.componentToolStripMenuItem.DropDownOpening += delegate { containingFeaturescontextMenuStrip_Opening( null, null ); };

			InitializeViews();
		}
		#endregion
		
		/// <summary>
		/// Clears the strip, then adds one item per feature whose ComponentReferences holds this
		/// component's Id. Each item's Tag keeps the feature for containingFeatureMenuItem_Click.
		/// Sender and e are never read, which is why the Component menu's delegate can pass null
		/// for both.
		/// </summary>
		void containingFeaturescontextMenuStrip_Opening( object sender, System.ComponentModel.CancelEventArgs e )
		{
			this.containingFeaturescontextMenuStrip.Items.Clear();

			foreach ( WixFeature feature in _component.Project.Enum<WixFeature>() )
			{
				if ( null != feature.ComponentReferences[_component.Id] )
				{
					ToolStripItem item = containingFeaturescontextMenuStrip.Items.Add( feature.Title + " [" + feature.Id  + "]");
					item.Tag = feature;
					item.Click += new EventHandler( containingFeatureMenuItem_Click );
				}
			}

			// Both entries that share this strip are enabled only when at least one item was
			// added. For example, with three features of which one references the component, one
			// item is added and both entries are enabled.
			this.openContainingFeatureToolStripMenuItem.Enabled = this.openContainingFeatureToolStripMenuItem1.Enabled = !( 0 == containingFeaturescontextMenuStrip.Items.Count );
		}

		/// <summary>
		/// The Tag was set to the feature when the item was built in the opening handler.
		/// </summary>
		void containingFeatureMenuItem_Click( object sender, EventArgs e )
		{
			WixFeature feature = (WixFeature)( ( ToolStripItem )sender ).Tag;
			_events.EditFeature( feature );
		}

		/// <summary>
		/// Mirror of the containing-features handler: it lists only features that do not yet
		/// reference this component. Clearing first also drops the items the designer placed in
		/// this strip.
		/// </summary>
		void featureListContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.featureListContextMenuStrip.Items.Clear();

			foreach ( WixFeature feature in _component.Project.Enum<WixFeature>() )
			{
				if ( null == feature.ComponentReferences[_component.Id] )
				{	
					ToolStripItem item = featureListContextMenuStrip.Items.Add( feature.Title + " [" + feature.Id  + "]" );
					item.Tag = feature;
					item.Click += new EventHandler( featureMenuItem_Click );
				}
			}

			this.addToFeatureToolStripMenuItem.Enabled = this.addtoFeatureToolStripMenuItem1.Enabled = !( 0 == featureListContextMenuStrip.Items.Count );
		}

		/// <summary>
		/// Adds a reference to this component's Id to the chosen feature, so that feature moves to
		/// the containing list the next time the menus open. The list view is not touched here, and
		/// any refresh arrives through the project events.
		/// </summary>
		void featureMenuItem_Click( object sender, EventArgs e )
		{
			WixFeature feature = (WixFeature)( ( ToolStripItem )sender ).Tag;
			ComponentRef compRef = new ComponentRef();
			compRef.Id = _component.Id;
			feature.Add( new WixComponentRef( compRef, feature.Project ) );
		}

		/// <summary>
		/// If the page's own component is being removed, the page closes. If a child item is being
		/// removed, its row, found by Tag, is dropped. Any other component is ignored.
		/// </summary>
		void Project_ComponentRemoving(object sender, ComponentEventArgs e)
		{
			if( e.Component == _component )
			{
				this.Close();
			}
			else if( e.Component is WixComponent.WixComponentItem )
			{
				ListViewItem item = FindItemWithTag( ( WixComponent.WixComponentItem ) e.Component );
				
				if( item != null )
				{
					subcomponentListView.Items.Remove( item );
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if a changed component is not a WixElement.
		/// </summary>
		void Project_ComponentChanged(object sender, ComponentChangedEventArgs e)
		{
			OnComponentChanged( ( WixElement ) e.Component );
		}

		/// <summary>
		/// Added and changed components take the same path, so a newly added child is handled like
		/// a change.
		/// </summary>
		void Project_ComponentAdded(object sender, ComponentEventArgs e)
		{
			OnComponentChanged( ( WixElement ) e.Component );
		}

		/// <summary>
		/// The cases are tested in order. A reference match with the condition element updates the
		/// text box. A child item updates its existing row in place. An element whose Id is found
		/// in _component.Components rebuilds the whole view. Anything else is ignored.
		/// </summary>
		void OnComponentChanged( WixElement wixElement )
		{
			if( wixElement == _component.Condition )
			{
				this.conditionTextBox.Text = _component.Condition.Condition;
			}
			else if( wixElement is WixComponent.WixComponentItem )
			{
				ListViewItem item = this.FindItemWithTag( wixElement );

				if( null != item )
				{
					WixComponent.WixComponentItem componentItem = ( WixComponent.WixComponentItem ) wixElement;

					// Name is the key the ListView uses for lookups; sub-item 0 is the Name column
					// and sub-item 1 is the Type column.
					item.Name = componentItem.Id;
					item.SubItems[0].Text = componentItem.Id;
					item.SubItems[1].Text = componentItem.ElementType;
					// Only the row's rectangle is repainted, not the whole list.
					item.ListView.Invalidate( item.Bounds );
				}
			}
			else if( _component.Components[wixElement.Id] != null )
			{
				InitializeViews();
			}
		}

		/// <summary>
		/// Linear scan by reference equality on Tag; it returns null when no row holds the element.
		/// </summary>
		ListViewItem FindItemWithTag( WixElement element )
		{
			foreach( ListViewItem item in subcomponentListView.Items )
			{
				if( item.Tag == element )
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Rebuilds from scratch, so it is safe to call again after construction. Groups are keyed
		/// by type name, which lets AddSubComponent find a group by ElementType.
		/// </summary>
		void InitializeViews()
		{
			this.conditionTextBox.Text = _component.Condition.Condition;

			this.subcomponentListView.Items.Clear();
			this.subcomponentListView.Groups.Clear();
			this.subcomponentListView.Columns.Clear();

			foreach( String type in WixComponent.WixComponentItem.Types )
			{
				this.subcomponentListView.Groups.Add( type, type + " Elements" );
			}

			this.subcomponentListView.AddColumns( new String[] { "Name", "Type" } );

			// The indexer taking a Type yields the component's children of that type, and each one
			// becomes one row.
			foreach( WixComponent.WixComponentItem item in _component[typeof( WixComponent.WixComponentItem )] )
			{
				AddSubComponent( item );
			}
		}

		void AddSubComponent( WixComponent.WixComponentItem item )
		{
			string type = item.ElementType;
			// IndexOfKey returns -1 when no image carries that key, and the row then has no icon.
			// The keys are those set on subcomponentImageList in InitializeComponent.
			int imageIndex = this.subcomponentImageList.Images.IndexOfKey( type );

			ListViewItem listViewItem = new ListViewItem( new string[] { item.Id, type }, imageIndex, this.subcomponentListView.Groups[type] );

            listViewItem.Tag = item;

			subcomponentListView.Items.Add( listViewItem );
		}

		/// <summary>
		/// Each selected row's Tag must be a WixComponentItem, and its ElementData is what the host
		/// receives. When the selection becomes empty the host is not called, so its previous
		/// selection stays.
		/// </summary>
		void subcomponentListView_SelectedIndexChanged( object sender, EventArgs e )
		{
			List<Object> items = new List<Object>();

			foreach( ListViewItem item in subcomponentListView.SelectedItems )
			{
				Debug.Assert( item.Tag is WixComponent.WixComponentItem );

				items.Add( ( ( WixComponent.WixComponentItem ) item.Tag ).ElementData );
			}

			if( items.Count > 0 )
			{
				_events.OnSelectionChanged( items.ToArray(), null );
			}
		}

		/// <summary>
		/// The component is selected first so that the properties window opened next shows it.
		/// </summary>
		private void componentPropertiesToolStripButton_Click( object sender, EventArgs e )
		{
			_events.OnSelectionChanged( _component );
            _events.OnStandardMenuCommand( StandardCommands.PropertiesWindow, null );
		}

        /// <summary>
        /// A new delegate with the same target and method compares equal to the subscribed one, so
        /// these lines detach the handlers added in the constructor.
        /// </summary>
        public void Close()
        {
            _component.Project.ComponentAdded -= new ComponentEventHandler( Project_ComponentAdded );
            _component.Project.ComponentChanged -= new ComponentChangedEventHandler( Project_ComponentChanged );
            _component.Project.ComponentRemoving -= new ComponentEventHandler( Project_ComponentRemoving );
            Dispose( true );
        }

		/// <summary>
		/// The Component item carries MergeAction.Insert with MergeIndex 4, so it is inserted at
		/// position 4 of appMenu's items. pageMenu itself stays hidden.
		/// </summary>
		public void MergeMenu( MenuStrip appMenu )
		{
			ToolStripManager.Merge( this.pageMenu, appMenu );
		}

		private void newFileMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add File to the component." );
		}

		private void newCreateFolderMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add CreateFolder to the component." );
		}

		private void newRegistryMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add Registry to the component." );
		}

		private void newServiceMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add ServiceInstall/ServiceConfig to the component." );
		}

		private void newUserMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add User to the component." );
		}

		private void newWebMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add WebApplication/WebSite to the component." );
		}

		private void newSSLCertificateMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add SSLCertificate to the component." );
		}

		private void newDatabaseMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add SqlDatabase to the component." );
		}

		private void newShareMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add Share to the component." );
		}

		private void newRemoveFileMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add RemoveFile to the component." );
		}

		private void newRemoveFolderMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add RemoveFolder to the component." );
		}

		private void newShortcutMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add Shortcut to the component." );
		}

		private void newFileTypeMenuItem_Click( object sender, EventArgs e )
		{
			MessageBox.Show( "TODO: Add FileType to the component." );
		}

		/// <summary>
		/// Disposing components also disposes the context menu strips and image list that were
		/// created with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentPage));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.viewFilterContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.subcomponentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.servicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sQLDatabasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.webSitesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createFoldersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sharesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeFoldersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.browseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.viewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.addNewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newCreateFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newRegistryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newUserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newWebMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newSSLCertificateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newDatabaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newShareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newRemoveFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newRemoveFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newShortcutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newFileTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.componentPropertiesToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.conditionTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.componentContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.openContainingFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.containingFeaturescontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openContainingFeatureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addToFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.featureListContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tODOlistfeaturesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.feature1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.feature2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.feature3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addtoFeatureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.subcomponentListView = new Almerex.SortableListView();
			this.subcomponentImageList = new System.Windows.Forms.ImageList(this.components);
			this.pageMenu = new System.Windows.Forms.MenuStrip();
			this.componentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.viewFilterContextMenuStrip.SuspendLayout();
			this.viewContextMenuStrip.SuspendLayout();
			this.addNewContextMenuStrip.SuspendLayout();
			this.componentContextMenuStrip.SuspendLayout();
			this.featureListContextMenuStrip.SuspendLayout();
			this.pageMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.componentPropertiesToolStripButton,
            this.toolStripLabel1,
            this.conditionTextBox});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.toolStrip1.Size = new System.Drawing.Size(612, 25);
			this.toolStrip1.Stretch = true;
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.DropDown = this.viewFilterContextMenuStrip;
			this.toolStripDropDownButton1.Image = global::Almerex.Properties.Resources.Filter2;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(77, 20);
			this.toolStripDropDownButton1.Text = "All Items";
			this.toolStripDropDownButton1.ToolTipText = "Choose browsing scope";
			// 
			// viewFilterContextMenuStrip
			// 
			this.viewFilterContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subcomponentsToolStripMenuItem,
            this.servicesToolStripMenuItem,
            this.registryToolStripMenuItem,
            this.filesToolStripMenuItem,
            this.fileTypesToolStripMenuItem,
            this.shortcutsToolStripMenuItem,
            this.removeFileToolStripMenuItem,
            this.sQLDatabasesToolStripMenuItem,
            this.webSitesToolStripMenuItem,
            this.usersToolStripMenuItem,
            this.createFoldersToolStripMenuItem,
            this.sharesToolStripMenuItem,
            this.removeFoldersToolStripMenuItem});
			this.viewFilterContextMenuStrip.Name = "viewFilterContextMenuStrip";
			this.viewFilterContextMenuStrip.Size = new System.Drawing.Size(163, 290);
			// 
			// subcomponentsToolStripMenuItem
			// 
			this.subcomponentsToolStripMenuItem.Checked = true;
			this.subcomponentsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.subcomponentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("subcomponentsToolStripMenuItem.Image")));
			this.subcomponentsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.subcomponentsToolStripMenuItem.Name = "subcomponentsToolStripMenuItem";
			this.subcomponentsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.subcomponentsToolStripMenuItem.Text = "All Items";
			// 
			// servicesToolStripMenuItem
			// 
			this.servicesToolStripMenuItem.Image = global::Almerex.Properties.Resources.services;
			this.servicesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.servicesToolStripMenuItem.Name = "servicesToolStripMenuItem";
			this.servicesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.servicesToolStripMenuItem.Text = "Services";
			// 
			// registryToolStripMenuItem
			// 
			this.registryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Registry1;
			this.registryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.registryToolStripMenuItem.Name = "registryToolStripMenuItem";
			this.registryToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.registryToolStripMenuItem.Text = "Registry";
			// 
			// filesToolStripMenuItem
			// 
			this.filesToolStripMenuItem.Image = global::Almerex.Properties.Resources.folderopen;
			this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
			this.filesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.filesToolStripMenuItem.Text = "Files";
			// 
			// fileTypesToolStripMenuItem
			// 
			this.fileTypesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Open;
			this.fileTypesToolStripMenuItem.Name = "fileTypesToolStripMenuItem";
			this.fileTypesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.fileTypesToolStripMenuItem.Text = "File Types";
			// 
			// shortcutsToolStripMenuItem
			// 
			this.shortcutsToolStripMenuItem.Image = global::Almerex.Properties.Resources.Shortcut;
			this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
			this.shortcutsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.shortcutsToolStripMenuItem.Text = "Shortcuts";
			// 
			// removeFileToolStripMenuItem
			// 
			this.removeFileToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
			this.removeFileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.removeFileToolStripMenuItem.Name = "removeFileToolStripMenuItem";
			this.removeFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.removeFileToolStripMenuItem.Text = "Remove Files";
			// 
			// sQLDatabasesToolStripMenuItem
			// 
			this.sQLDatabasesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Webcontrol_Sqldatasrc;
			this.sQLDatabasesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sQLDatabasesToolStripMenuItem.Name = "sQLDatabasesToolStripMenuItem";
			this.sQLDatabasesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.sQLDatabasesToolStripMenuItem.Text = "Databases";
			// 
			// webSitesToolStripMenuItem
			// 
			this.webSitesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Web;
			this.webSitesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.webSitesToolStripMenuItem.Name = "webSitesToolStripMenuItem";
			this.webSitesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.webSitesToolStripMenuItem.Text = "Web";
			// 
			// usersToolStripMenuItem
			// 
			this.usersToolStripMenuItem.Image = global::Almerex.Properties.Resources.userAccounts;
			this.usersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usersToolStripMenuItem.Name = "usersToolStripMenuItem";
			this.usersToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.usersToolStripMenuItem.Text = "User Accounts";
			// 
			// createFoldersToolStripMenuItem
			// 
			this.createFoldersToolStripMenuItem.Image = global::Almerex.Properties.Resources.NewFolder;
			this.createFoldersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.createFoldersToolStripMenuItem.Name = "createFoldersToolStripMenuItem";
			this.createFoldersToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.createFoldersToolStripMenuItem.Text = "Create Folders";
			// 
			// sharesToolStripMenuItem
			// 
			this.sharesToolStripMenuItem.Image = global::Almerex.Properties.Resources.sharedFolder;
			this.sharesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sharesToolStripMenuItem.Name = "sharesToolStripMenuItem";
			this.sharesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.sharesToolStripMenuItem.Text = "Shared Folders";
			// 
			// removeFoldersToolStripMenuItem
			// 
			this.removeFoldersToolStripMenuItem.Image = global::Almerex.Properties.Resources.DeleteFolder;
			this.removeFoldersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.removeFoldersToolStripMenuItem.Name = "removeFoldersToolStripMenuItem";
			this.removeFoldersToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.removeFoldersToolStripMenuItem.Text = "Remove Folders";
			// 
			// browseToolStripMenuItem
			// 
            this.browseToolStripMenuItem.DropDown = this.viewFilterContextMenuStrip;
			this.browseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("browseToolStripMenuItem.Image")));
			this.browseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.browseToolStripMenuItem.Name = "browseToolStripMenuItem";
			this.browseToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.browseToolStripMenuItem.Text = "&Browse";
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDown = this.viewContextMenuStrip;
			this.toolStripDropDownButton2.Image = global::Almerex.Properties.Resources.ThumbnailView;
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(29, 20);
			this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";
			// 
			// viewContextMenuStrip
			// 
			this.viewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listToolStripMenuItem,
            this.tilesToolStripMenuItem,
            this.detailsToolStripMenuItem});
			this.viewContextMenuStrip.Name = "viewContextMenuStrip";
            this.viewContextMenuStrip.OwnerItem = this.toolStripDropDownButton2;
			this.viewContextMenuStrip.Size = new System.Drawing.Size(118, 70);
			// 
			// listToolStripMenuItem
			// 
			this.listToolStripMenuItem.Enabled = false;
			this.listToolStripMenuItem.Name = "listToolStripMenuItem";
			this.listToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.listToolStripMenuItem.Text = "List";
			// 
			// tilesToolStripMenuItem
			// 
			this.tilesToolStripMenuItem.Enabled = false;
			this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
			this.tilesToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.tilesToolStripMenuItem.Text = "Tiles";
			// 
			// detailsToolStripMenuItem
			// 
			this.detailsToolStripMenuItem.Checked = true;
			this.detailsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
			this.detailsToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.detailsToolStripMenuItem.Text = "Details";
			// 
			// viewToolStripMenuItem
			// 
            this.viewToolStripMenuItem.DropDown = this.viewContextMenuStrip;
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// toolStripDropDownButton3
			// 
            this.toolStripDropDownButton3.DropDown = this.addNewContextMenuStrip;
			this.toolStripDropDownButton3.Image = global::Almerex.Properties.Resources.NewDocument;
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(57, 20);
			this.toolStripDropDownButton3.Text = "New";
			this.toolStripDropDownButton3.ToolTipText = "Add new item to the component";
			// 
			// addNewContextMenuStrip
			// 
			this.addNewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileMenuItem,
            this.newCreateFolderMenuItem,
            this.newRegistryMenuItem,
            this.newServiceMenuItem,
            this.newUserMenuItem,
            this.newWebMenuItem,
            this.newSSLCertificateMenuItem,
            this.newDatabaseMenuItem,
            this.newShareMenuItem,
            this.newRemoveFileMenuItem,
            this.newRemoveFolderMenuItem,
            this.newShortcutMenuItem,
            this.newFileTypeMenuItem});
			this.addNewContextMenuStrip.Name = "addNewContextMenuStrip";
            this.addNewContextMenuStrip.OwnerItem = this.toolStripDropDownButton3;
			this.addNewContextMenuStrip.Size = new System.Drawing.Size(171, 312);
			// 
			// newFileMenuItem
			// 
			this.newFileMenuItem.Image = global::Almerex.Properties.Resources.folderopen;
			this.newFileMenuItem.Name = "newFileMenuItem";
			this.newFileMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newFileMenuItem.Text = "File...";
			this.newFileMenuItem.Click += new System.EventHandler(this.newFileMenuItem_Click);
			// 
			// newCreateFolderMenuItem
			// 
			this.newCreateFolderMenuItem.Image = global::Almerex.Properties.Resources.NewFolder;
			this.newCreateFolderMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newCreateFolderMenuItem.Name = "newCreateFolderMenuItem";
			this.newCreateFolderMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newCreateFolderMenuItem.Text = "Create Folder...";
			this.newCreateFolderMenuItem.Click += new System.EventHandler(this.newCreateFolderMenuItem_Click);
			// 
			// newRegistryMenuItem
			// 
			this.newRegistryMenuItem.Image = global::Almerex.Properties.Resources.Registry1;
			this.newRegistryMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newRegistryMenuItem.Name = "newRegistryMenuItem";
			this.newRegistryMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newRegistryMenuItem.Text = "Registry...";
			this.newRegistryMenuItem.Click += new System.EventHandler(this.newRegistryMenuItem_Click);
			// 
			// newServiceMenuItem
			// 
			this.newServiceMenuItem.Image = global::Almerex.Properties.Resources.services;
			this.newServiceMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newServiceMenuItem.Name = "newServiceMenuItem";
			this.newServiceMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newServiceMenuItem.Text = "Service...";
			this.newServiceMenuItem.Click += new System.EventHandler(this.newServiceMenuItem_Click);
			// 
			// newUserMenuItem
			// 
			this.newUserMenuItem.Image = global::Almerex.Properties.Resources.userAccounts;
			this.newUserMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newUserMenuItem.Name = "newUserMenuItem";
			this.newUserMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newUserMenuItem.Text = "User Account...";
			this.newUserMenuItem.Click += new System.EventHandler(this.newUserMenuItem_Click);
			// 
			// newWebMenuItem
			// 
			this.newWebMenuItem.Image = global::Almerex.Properties.Resources.Web;
			this.newWebMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newWebMenuItem.Name = "newWebMenuItem";
			this.newWebMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newWebMenuItem.Text = "Web...";
			this.newWebMenuItem.Click += new System.EventHandler(this.newWebMenuItem_Click);
			// 
			// newSSLCertificateMenuItem
			// 
			this.newSSLCertificateMenuItem.Image = global::Almerex.Properties.Resources.certificate_new;
			this.newSSLCertificateMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.newSSLCertificateMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newSSLCertificateMenuItem.Name = "newSSLCertificateMenuItem";
			this.newSSLCertificateMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newSSLCertificateMenuItem.Text = "SSL Certificate...";
			this.newSSLCertificateMenuItem.Click += new System.EventHandler(this.newSSLCertificateMenuItem_Click);
            // 
            // newDatabaseMenuItem
            // 
            this.newDatabaseMenuItem.Image = global::Almerex.Properties.Resources.Webcontrol_Sqldatasrc;
            this.newDatabaseMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDatabaseMenuItem.Name = "newDatabaseMenuItem";
            this.newDatabaseMenuItem.Size = new System.Drawing.Size(170, 22);
            this.newDatabaseMenuItem.Text = "Database...";
            this.newDatabaseMenuItem.Click += new System.EventHandler(this.newDatabaseMenuItem_Click);
			// 
			// newShareMenuItem
			// 
			this.newShareMenuItem.Image = global::Almerex.Properties.Resources.sharedFolder;
			this.newShareMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newShareMenuItem.Name = "newShareMenuItem";
			this.newShareMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newShareMenuItem.Text = "Share...";
			this.newShareMenuItem.Click += new System.EventHandler(this.newShareMenuItem_Click);
			// 
			// newRemoveFileMenuItem
			// 
			this.newRemoveFileMenuItem.Image = global::Almerex.Properties.Resources.Delete;
			this.newRemoveFileMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newRemoveFileMenuItem.Name = "newRemoveFileMenuItem";
			this.newRemoveFileMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newRemoveFileMenuItem.Text = "Remove File...";
			this.newRemoveFileMenuItem.Click += new System.EventHandler(this.newRemoveFileMenuItem_Click);
			// 
			// newRemoveFolderMenuItem
			// 
			this.newRemoveFolderMenuItem.Image = global::Almerex.Properties.Resources.DeleteFolder;
			this.newRemoveFolderMenuItem.Name = "newRemoveFolderMenuItem";
			this.newRemoveFolderMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newRemoveFolderMenuItem.Text = "Remove Folder...";
			this.newRemoveFolderMenuItem.Click += new System.EventHandler(this.newRemoveFolderMenuItem_Click);
			// 
			// newShortcutMenuItem
			// 
			this.newShortcutMenuItem.Image = global::Almerex.Properties.Resources.Shortcut;
			this.newShortcutMenuItem.Name = "newShortcutMenuItem";
			this.newShortcutMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newShortcutMenuItem.Text = "Shortcut...";
			this.newShortcutMenuItem.Click += new System.EventHandler(this.newShortcutMenuItem_Click);
			// 
			// newFileTypeMenuItem
			// 
			this.newFileTypeMenuItem.Image = global::Almerex.Properties.Resources.Open;
			this.newFileTypeMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newFileTypeMenuItem.Name = "newFileTypeMenuItem";
			this.newFileTypeMenuItem.Size = new System.Drawing.Size(170, 22);
			this.newFileTypeMenuItem.Text = "File Type...";
			this.newFileTypeMenuItem.Click += new System.EventHandler(this.newFileTypeMenuItem_Click);
			// 
			// addToolStripMenuItem
			// 
            this.addToolStripMenuItem.DropDown = this.addNewContextMenuStrip;
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.addToolStripMenuItem.Text = "Add";
			// 
			// componentPropertiesToolStripButton
			// 
			this.componentPropertiesToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.componentPropertiesToolStripButton.AutoSize = false;
			this.componentPropertiesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.componentPropertiesToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("componentPropertiesToolStripButton.Image")));
			this.componentPropertiesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.componentPropertiesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.componentPropertiesToolStripButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.componentPropertiesToolStripButton.Name = "componentPropertiesToolStripButton";
			this.componentPropertiesToolStripButton.Size = new System.Drawing.Size(19, 19);
			this.componentPropertiesToolStripButton.Text = "Properties";
			this.componentPropertiesToolStripButton.ToolTipText = "Component Properties";
			this.componentPropertiesToolStripButton.Click += new System.EventHandler(this.componentPropertiesToolStripButton_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.toolStripLabel1.Size = new System.Drawing.Size(70, 20);
			this.toolStripLabel1.Text = "Condition:";
			this.toolStripLabel1.Visible = false;
			// 
			// conditionTextBox
			// 
			this.conditionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.conditionTextBox.Name = "conditionTextBox";
			this.conditionTextBox.Size = new System.Drawing.Size(200, 23);
			this.conditionTextBox.Text = "<condition>";
			this.conditionTextBox.Visible = false;
			// 
			// filterToolStripMenuItem
			// 
            this.filterToolStripMenuItem.DropDown = this.viewFilterContextMenuStrip;
			this.filterToolStripMenuItem.Image = global::Almerex.Properties.Resources.Filter2;
			this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
			this.filterToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.filterToolStripMenuItem.Text = "Browse";
			// 
			// addNewToolStripMenuItem
			// 
            this.addNewToolStripMenuItem.DropDown = this.addNewContextMenuStrip;
			this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
			this.addNewToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.addNewToolStripMenuItem.Text = "&Add";
			// 
			// componentContextMenuStrip
			// 
			this.componentContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.toolStripSeparator1,
            this.viewToolStripMenuItem,
            this.toolStripSeparator4,
            this.filterToolStripMenuItem,
            this.toolStripSeparator5,
            this.openContainingFeatureToolStripMenuItem,
            this.addToFeatureToolStripMenuItem,
            this.toolStripSeparator3,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator2,
            this.propertiesToolStripMenuItem});
			this.componentContextMenuStrip.Name = "componentContextMenuStrip";
			this.componentContextMenuStrip.Size = new System.Drawing.Size(207, 188);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(203, 6);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(203, 6);
			// 
			// openContainingFeatureToolStripMenuItem
			// 
            this.openContainingFeatureToolStripMenuItem.DropDown = this.containingFeaturescontextMenuStrip;
			this.openContainingFeatureToolStripMenuItem.Name = "openContainingFeatureToolStripMenuItem";
			this.openContainingFeatureToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.openContainingFeatureToolStripMenuItem.Text = "Open Containing Feature";
			// 
			// containingFeaturescontextMenuStrip
			// 
			this.containingFeaturescontextMenuStrip.Name = "containingFeaturescontextMenuStrip";
			this.containingFeaturescontextMenuStrip.OwnerItem = this.openContainingFeatureToolStripMenuItem;
			this.containingFeaturescontextMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// openContainingFeatureToolStripMenuItem1
			// 
            this.openContainingFeatureToolStripMenuItem1.DropDown = this.containingFeaturescontextMenuStrip;
			this.openContainingFeatureToolStripMenuItem1.Name = "openContainingFeatureToolStripMenuItem1";
			this.openContainingFeatureToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.openContainingFeatureToolStripMenuItem1.Text = "&Open Containing Feature";
			// 
			// addToFeatureToolStripMenuItem
			// 
            this.addToFeatureToolStripMenuItem.DropDown = this.featureListContextMenuStrip;
			this.addToFeatureToolStripMenuItem.Name = "addToFeatureToolStripMenuItem";
			this.addToFeatureToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.addToFeatureToolStripMenuItem.Text = "Add to Feature";
			// 
			// featureListContextMenuStrip
			// 
            this.featureListContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tODOlistfeaturesToolStripMenuItem1,
            this.feature1ToolStripMenuItem,
            this.feature2ToolStripMenuItem,
            this.feature3ToolStripMenuItem});
			this.featureListContextMenuStrip.Name = "featureListContextMenuStrip";
            this.featureListContextMenuStrip.OwnerItem = this.addToFeatureToolStripMenuItem;
			this.featureListContextMenuStrip.Size = new System.Drawing.Size(192, 92);
			// 
			// tODOlistfeaturesToolStripMenuItem1
			// 
			this.tODOlistfeaturesToolStripMenuItem1.Name = "tODOlistfeaturesToolStripMenuItem1";
			this.tODOlistfeaturesToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
			this.tODOlistfeaturesToolStripMenuItem1.Text = "TODO: list all features";
			// 
			// feature1ToolStripMenuItem
			// 
			this.feature1ToolStripMenuItem.Checked = true;
			this.feature1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.feature1ToolStripMenuItem.Name = "feature1ToolStripMenuItem";
			this.feature1ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.feature1ToolStripMenuItem.Text = "feature1";
			// 
			// feature2ToolStripMenuItem
			// 
			this.feature2ToolStripMenuItem.Name = "feature2ToolStripMenuItem";
			this.feature2ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.feature2ToolStripMenuItem.Text = "feature2";
			// 
			// feature3ToolStripMenuItem
			// 
			this.feature3ToolStripMenuItem.Checked = true;
			this.feature3ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.feature3ToolStripMenuItem.Name = "feature3ToolStripMenuItem";
			this.feature3ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.feature3ToolStripMenuItem.Text = "feature3";
			// 
			// addtoFeatureToolStripMenuItem1
			// 
            this.addtoFeatureToolStripMenuItem1.DropDown = this.featureListContextMenuStrip;
			this.addtoFeatureToolStripMenuItem1.Name = "addtoFeatureToolStripMenuItem1";
			this.addtoFeatureToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.addtoFeatureToolStripMenuItem1.Text = "Add to &Feature";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Enabled = false;
			this.pasteToolStripMenuItem.Image = global::Almerex.Properties.Resources.Paste;
			this.pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.pasteToolStripMenuItem.Tag = "Paste";
			this.pasteToolStripMenuItem.Text = "Paste";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
			this.propertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.propertiesToolStripMenuItem.Text = "Properties";
			// 
			// subcomponentListView
			// 
			this.subcomponentListView.AllowColumnReorder = true;
			this.subcomponentListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.subcomponentListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subcomponentListView.FullRowSelect = true;
			this.subcomponentListView.HideSelection = false;
			this.subcomponentListView.LabelEdit = true;
			this.subcomponentListView.LabelWrap = false;
			this.subcomponentListView.Location = new System.Drawing.Point(0, 25);
			this.subcomponentListView.Name = "subcomponentListView";
			this.subcomponentListView.Size = new System.Drawing.Size(612, 432);
			this.subcomponentListView.SmallImageList = this.subcomponentImageList;
			this.subcomponentListView.TabIndex = 4;
			this.subcomponentListView.UseCompatibleStateImageBehavior = false;
			this.subcomponentListView.View = System.Windows.Forms.View.Details;
			this.subcomponentListView.SelectedIndexChanged += new System.EventHandler(this.subcomponentListView_SelectedIndexChanged);
			// 
			// subcomponentImageList
			// 
			this.subcomponentImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("subcomponentImageList.ImageStream")));
			this.subcomponentImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.subcomponentImageList.Images.SetKeyName(0, "File");
			this.subcomponentImageList.Images.SetKeyName(1, "CreateFolder");
			this.subcomponentImageList.Images.SetKeyName(2, "Registry");
			this.subcomponentImageList.Images.SetKeyName(3, "User");
			this.subcomponentImageList.Images.SetKeyName(4, "WebApp");
            this.subcomponentImageList.Images.SetKeyName(5, "SqlDatabase");
			// 
			// pageMenu
			// 
			this.pageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.componentToolStripMenuItem});
			this.pageMenu.Location = new System.Drawing.Point(0, 0);
			this.pageMenu.Name = "pageMenu";
			this.pageMenu.Size = new System.Drawing.Size(612, 24);
			this.pageMenu.TabIndex = 5;
			this.pageMenu.Text = "pageMenu";
			this.pageMenu.Visible = false;
			// 
			// componentToolStripMenuItem
			// 
			this.componentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewToolStripMenuItem,
            this.toolStripSeparator6,
            this.browseToolStripMenuItem,
            this.toolStripSeparator7,
            this.addtoFeatureToolStripMenuItem1,
            this.openContainingFeatureToolStripMenuItem1});
			this.componentToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.componentToolStripMenuItem.MergeIndex = 4;
			this.componentToolStripMenuItem.Name = "componentToolStripMenuItem";
			this.componentToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
			this.componentToolStripMenuItem.Text = "&Component";
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(203, 6);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(203, 6);
			// 
			// ComponentPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.subcomponentListView);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.pageMenu);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ComponentPage";
			this.Size = new System.Drawing.Size(612, 457);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.viewFilterContextMenuStrip.ResumeLayout(false);
			this.viewContextMenuStrip.ResumeLayout(false);
			this.addNewContextMenuStrip.ResumeLayout(false);
			this.componentContextMenuStrip.ResumeLayout(false);
			this.featureListContextMenuStrip.ResumeLayout(false);
			this.pageMenu.ResumeLayout(false);
			this.pageMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Container passed to the context menu strips and the image list, so all of them are
        /// disposed together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripDropDownButton toolStripDropDownButton3;
		private ContextMenuStrip addNewContextMenuStrip;
        private ToolStripMenuItem newFileMenuItem;
        private ToolStripMenuItem newCreateFolderMenuItem;
        private ToolStripMenuItem newRegistryMenuItem;
        private ToolStripMenuItem newServiceMenuItem;
        private ToolStripMenuItem newUserMenuItem;
        private ToolStripMenuItem newWebMenuItem;
        private ToolStripMenuItem newSSLCertificateMenuItem;
        private ToolStripMenuItem newDatabaseMenuItem;
        private ToolStripMenuItem newShareMenuItem;
        private ToolStripMenuItem newRemoveFileMenuItem;
        private ToolStripMenuItem newRemoveFolderMenuItem;
        private ToolStripMenuItem newShortcutMenuItem;
        private ToolStripMenuItem newFileTypeMenuItem;
        private ContextMenuStrip componentContextMenuStrip;
        private ContextMenuStrip viewFilterContextMenuStrip;
        private ToolStripMenuItem subcomponentsToolStripMenuItem;
        private ToolStripMenuItem servicesToolStripMenuItem;
        private ToolStripMenuItem registryToolStripMenuItem;
        private ToolStripMenuItem filesToolStripMenuItem;
        private ToolStripMenuItem fileTypesToolStripMenuItem;
        private ToolStripMenuItem shortcutsToolStripMenuItem;
        private ToolStripMenuItem removeFileToolStripMenuItem;
        private ToolStripMenuItem sQLDatabasesToolStripMenuItem;
        private ToolStripMenuItem webSitesToolStripMenuItem;
        private ToolStripMenuItem usersToolStripMenuItem;
        private ToolStripMenuItem createFoldersToolStripMenuItem;
        private ToolStripMenuItem sharesToolStripMenuItem;
        private ToolStripMenuItem removeFoldersToolStripMenuItem;
        private ToolStripMenuItem filterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ContextMenuStrip viewContextMenuStrip;
        private ToolStripMenuItem listToolStripMenuItem;
        private ToolStripMenuItem tilesToolStripMenuItem;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem openContainingFeatureToolStripMenuItem;
        private ToolStripMenuItem addToFeatureToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton componentPropertiesToolStripButton;
        private ImageList subcomponentImageList;
        /// <summary>
        /// SortableListView supplies the AddColumns call used in InitializeViews.
        /// </summary>
        private SortableListView subcomponentListView;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox conditionTextBox;
		/// <summary>
		/// Hidden on the page and used only as the source for MergeMenu.
		/// </summary>
		private MenuStrip pageMenu;
		private ToolStripMenuItem componentToolStripMenuItem;
		private ToolStripMenuItem addNewToolStripMenuItem;
		/// <summary>
		/// Shared by both "Open Containing Feature" entries, which is why the opening handler sets
		/// Enabled on both.
		/// </summary>
		private ContextMenuStrip containingFeaturescontextMenuStrip;
		/// <summary>
		/// Shared by both "Add to Feature" entries; its contents are replaced each time it opens.
		/// </summary>
		private ContextMenuStrip featureListContextMenuStrip;
		private ToolStripMenuItem tODOlistfeaturesToolStripMenuItem1;
		private ToolStripMenuItem feature1ToolStripMenuItem;
		private ToolStripMenuItem feature2ToolStripMenuItem;
		private ToolStripMenuItem feature3ToolStripMenuItem;
		private ToolStripMenuItem browseToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem addtoFeatureToolStripMenuItem1;
		private ToolStripMenuItem openContainingFeatureToolStripMenuItem1;
    }
}
