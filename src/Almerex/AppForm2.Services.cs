/*
 * Acts as the main form's service provider and supplies the element-template and editor services
 * itself, handing every other service request to the base Form. The template service keeps one
 * shared list, _elementTemplates; add, remove, enable and category calls change that list, and
 * each CreateElement variant filters it into an array for the new-element dialog. Designer
 * callbacks update the status bar and the property window's title and grid from the current
 * selection. The Edit methods open one tabbed document per element, type or sequence, using that
 * object as the page tag so that a second request reuses the open page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ExtensibleDialogs;
using TD.SandDock;
using Almerex.Design;
using Almerex.Design.Controls.Events;
using Almerex.Properties;
using Almerex.Design.Serialize;
using System.ComponentModel;

namespace Almerex
{
    public partial class AppForm2 : Form, IWindowsFormsEditorService, IWixDesignerHost, IServiceProvider, IElementTemplateService
    {
        /// <summary>
        /// Forwards to the protected override, so callers through the interface and callers on the
        /// form get the same lookup.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            return this.GetService(serviceType);
        }

        protected override object GetService(Type serviceType)
        {
            // Only IElementTemplateService and IWindowsFormsEditorService resolve to the form
            // itself; any other type falls through to the base Form lookup.
            if (serviceType == typeof(IElementTemplateService))
            {
                return this;
            }
            if (serviceType == typeof(IWindowsFormsEditorService))
            {
                return this;
            }
            return base.GetService(serviceType); 
        }

       #region IElementTemplateService Members

        void IElementTemplateService.AddTemplate(IElementTemplate template)
        {
            if (null == template)
            {
                throw new ArgumentNullException("Element template not specified.");
            }
            // Duplicates are not checked, so adding the same template twice puts two entries in
            // the list.
            _elementTemplates.Add(template);
        }

        void IElementTemplateService.RemoveTemplate(IElementTemplate template)
        {
            if (null == template)
            {
                throw new ArgumentNullException("Element template not specified.");
            }
            // List.Remove drops only the first matching entry and does nothing if the template is
            // absent.
            _elementTemplates.Remove(template);
        }

        void IElementTemplateService.EnableTemplates(Type elementType, bool enable)
        {
            if (null == elementType)
            {
                throw new ArgumentNullException("Element type not specified.");
            }

            // Only templates whose ElementType is exactly elementType change; templates for
            // derived types keep their Enabled state.
            foreach (IElementTemplate t in _elementTemplates)
            {
                if (t.ElementType == elementType)
                {
                    t.Enabled = enable;
                }
            }
        }

        void IElementTemplateService.RemoveCategory(string category)
        {
            if (null == category)
            {
                throw new ArgumentNullException("Element template category not specified.");
            }
            // To avoid InvalidOperationException we clone the _elementTemplates list before we loop over the active list
            foreach (IElementTemplate t in _elementTemplates.ToArray())
            {
                // The string comparison is ordinal and case-sensitive; removal goes through the
                // interface method, so the same null check applies.
                if (t.Category == category)
                {
                    ((IElementTemplateService)this).RemoveTemplate(t);
                }
            }
        }

        private WixElement CreateElement(IElementTemplate[] templates)
        {
            // Every public CreateElement overload ends here and passes the host as the third
            // argument to the new-element form.
            return _newElementForm.CreateElement(templates, _wixProperties, this);
        }

        private bool IsElementTemplateEnabled(IElementTemplate template)
        {
            return template.Enabled;
        }

        WixElement IElementTemplateService.CreateElement()
        {
            // Only enabled templates are offered, in the order they were added.
            return CreateElement(_elementTemplates.FindAll(IsElementTemplateEnabled).ToArray());
        }

        WixElement IElementTemplateService.CreateElement(string category)
        {
            List<IElementTemplate> templates = new List<IElementTemplate>();
            // Unlike the parameterless overload, Enabled is not checked, and a null category
            // matches only templates whose Category is null.
            foreach (IElementTemplate t in _elementTemplates)
            {
                if (t.Category == category)
                {
                    templates.Add(t);
                }
            }
            return CreateElement(templates.ToArray());
        }

        ElementType IElementTemplateService.CreateElement<ElementType>()
        {
            List<IElementTemplate> templates = new List<IElementTemplate>();
            foreach (IElementTemplate t in _elementTemplates)
            {
                // The match is on the exact type, so a template for a subclass of ElementType is
                // not offered.
                if (t.ElementType == typeof(ElementType))
                {
                    templates.Add(t);
                }
            }
            return (ElementType)CreateElement(templates.ToArray());
        }

        TemplateType IElementTemplateService.GetTemplate<TemplateType>()
        {
            foreach (IElementTemplate t in _elementTemplates)
            {
                // The is-test also accepts subclasses of TemplateType, and the first match in list
                // order wins; when nothing matches, the default value, null for class types, is
                // returned.
                if (t is TemplateType)
                {
                    return (TemplateType)t;
                }
            }

            return default(TemplateType);
        }
        #endregion

        #region IWindowsFormsEditorService Members

        void IWindowsFormsEditorService.CloseDropDown()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IWindowsFormsEditorService.DropDownControl(Control control)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        DialogResult IWindowsFormsEditorService.ShowDialog(Form dialog)
        {
            // The main form is passed as owner, so the dialog opens modally over it.
            return dialog.ShowDialog(this);
        }
        #endregion

        #region Private Members

        public void OnStandardMenuCommand(CommandID commandID, ISelectionService selection)
        {
            // The Properties command works with or without a selection: it opens the window if
            // needed, brings it to the front and gives the grid focus.
            if (commandID == StandardCommands.PropertiesWindow)
            {
                if (!propertyWindow.IsOpen)
                {
                    propertyWindow.Open();
                }
                propertyWindow.Activate();
                propertyGrid.Focus();
            }
            else if (selection != null)
            {
                // The primary selection is included in the trace only when at least one component
                // is selected.
                Trace.WriteLine("Menu command: " + commandID.ID + (selection.SelectionCount > 0 ? ", " + selection.PrimarySelection.ToString() : "<no selected components>"));

                IComponent component = selection.PrimarySelection as IComponent;

                // The status bar is updated only for controls; a selected component that is not a
                // Control changes nothing.
                if (component is Control)
                {
                    Control control = component as Control;

                    statusBarSize.Visible = true;
                    // The location pane is hidden when the selected control is the Form itself, so
                    // only the size is shown for it.
                    statusBarLocation.Visible = !(control is Form);

                    if (commandID.Guid == AppCommands.DialogMenu)
                    {
                        
                    }
                    else if (commandID == MenuCommands.SetStatusText ||
                        commandID == MenuCommands.SetStatusRectangle)
                    {
                        // Width and height are shown in dialog units from ConvertPixelToDLU rather
                        // than in pixels.
                        statusBarSize.Text =
                            string.Format(" {0} x {1}",
                            WixDialogBase.ConvertPixelToDLU(control.Width),
                            WixDialogBase.ConvertPixelToDLU(control.Height));

                        if (statusBarLocation.Visible)
                        {
                             statusBarLocation.Text =
                                 string.Format(" {0}, {1}",
                                 WixDialogBase.ConvertPixelToDLU(control.Left),
                                 WixDialogBase.ConvertPixelToDLU(control.Top));
                        }
                    }
                    else
                    {
                        Debug.WriteLine("Don't know how to handle the menu command " + commandID.ID);
                    }

                }
            }
            else
            {
                Debug.WriteLine("Don't know how to handle the menu command " + commandID.ID);
            }
        }

        public void OnSelectionChanged(object[] objects, ISelectionService selection)
        {
            // The title stays "Properties" unless exactly one object is selected; for example, one
            // WixElement with Id "MyDlg" gives "Properties - MyDlg".
            string title = "Properties";

            if (null != objects && 1 == objects.Length)
            {
                if (objects[0] is WixElement)
                {
                    WixElement element = (WixElement)objects[0];
                    // An Id of null, empty or "(none)" counts as no Id, so no suffix is added.
                    if (null != element.Id && 0 < element.Id.Length && "(none)" != element.Id)
                    {
                        title += " - ";
                        title += element.Id;
                    }
                }
                else if (objects[0] is WixControlEvent)
                {
                    // Takes the first DisplayNameAttribute found on the event type, including
                    // inherited ones, so the title reads "Properties - <display name> Event".
                    string type = ((DisplayNameAttribute)objects[0].GetType().GetCustomAttributes(typeof(DisplayNameAttribute), true)[0]).DisplayName;
                    title += " - ";
                    title += type;
                    title += " Event";
                }
                else if (objects[0] is WixSequenceActionBase)
                {
                    string type = ((WixSequenceActionBase)objects[0]).ActionType.ToString();
                    title += " - ";
                    title += type;
                    title += " Action";
                }
                else if (objects[0] is WixControlCustomTypeDescriptor)
                {
                    WixControlCustomTypeDescriptor td = (WixControlCustomTypeDescriptor)objects[0];
                    // When the descriptor has no Id property, the title comes from the owner's
                    // type name: "WixDialogBase" first becomes "WixDialog", and dropping the first
                    // three characters then leaves "Dialog".
                    PropertyDescriptor property = td.GetProperties()["Id"];
                    object component = td.GetPropertyOwner(property);
                    string elementId =
                        property != null ?
                        (string)property.GetValue(component) :
                        component.GetType().Name.Replace("WixDialogBase", "WixDialog").Substring(3);

                    if (null != elementId && 0 < elementId.Length)
                    {
                        title += " - ";
                        title += elementId;
                    }
                }
            }

            // The window text is assigned only when it differs from the current title.
            if (title != propertyWindow.Text)
            {
                propertyWindow.Text = title;
            }

            // The grid receives the same array, so a null or empty array clears what the grid
            // shows.
            propertyGrid.SelectedObjects = objects;
        }

        private T GetSelectedElement<T>(TreeView treeView) where T : WixElement
        {
            // Returns null both when no node is selected and when the node's Tag is not a T.
            return treeView.SelectedNode?.Tag as T;
        }

        public void OnSelectionChanged(WixElement element)
        {
            // For a dialog, the grid edits its Properties object instead of the dialog element.
            object obj = (element is WixDialog) ? ((WixDialog)element).Properties : element;
            // A null object gives an empty array, which clears the grid and resets the title to
            // "Properties".
            object[] objs = obj == null ? new object[0] : new object[] { obj };
            OnSelectionChanged(objs, null);
        }

        public void EditDialog(WixDialog dlg)
        {
            // The dialog object is the page tag, so each dialog has at most one designer page.
            TabbedDocument page = FindPageWithTag(dlg);

            if (null == page)
            {
                // With no page open, the dialog's designer is expected to be closed as well.
                Debug.Assert(!dlg.Dialog.IsOpen);

                string title = string.Format(Resources.designerWindowTitleFormat, dlg.Id);

                DialogPage control = new DialogPage(this);
                page = OpenNewDocumentPage(control, dlg, title, _uiBitmap, Color.Empty);
                control.EditDialog(dlg);
            }
            page.Activate();
        }

        public void EditFeature(WixFeature feature)
        {
            TabbedDocument page = FindPageWithTag(feature);

            if (null == page)
            {
                string title = string.Format(Resources.featureWindowTitleFormat, feature.Id);

                FeaturePage control = new FeaturePage(feature, this);
                page = OpenNewDocumentPage(control, feature, title, _featureBitmap, Color.Empty);
            }
            page.Activate();
        }

        public void EditComponent(WixComponent component)
        {
            TabbedDocument page = FindPageWithTag(component);

            if (null == page)
            {
                string title = string.Format(Resources.componentWindowTitleFormat, component.Id);

                ComponentPage control = new ComponentPage(component, this);
                page = OpenNewDocumentPage(control, component, title, _componentBitmap, Color.Empty);
            }
            page.Activate();
        }

        /// <summary>
        /// The filter Type is the page tag, so each list type gets one page; its title is the type
        /// name minus the first three characters, for example "Property" from "WixProperty".
        /// </summary>
        public void EditList<TPageType>(Type filter) where TPageType : UserControl, IListPage
        {
            TabbedDocument page = FindPageWithTag(filter);

            if (null == page)
            {
                string title = filter.Name.Substring(3);

                // TPageType needs a constructor taking (host, project); Activator.CreateInstance
                // fails at run time if there is none.
                TPageType control = (TPageType)Activator.CreateInstance(typeof(TPageType), this, _wix);
                page = OpenNewDocumentPage(control, filter, title, Resources.VSProject_resourcefile, Color.Magenta);
            }
            page.Activate();
        }

        public void EditActionSequence()
        {
            // The execution sequence is the tag for a single page that shows all sequence types.
            TabbedDocument page = FindPageWithTag(_wix[WixSequenceType.Execution]);

            if (null == page)
            {
                string title = "Action Sequence";

                ActionSequencePage control = new ActionSequencePage(this, _wix);
                page = OpenNewDocumentPage(control, _wix[WixSequenceType.Execution], title, Resources.VSObject_Event, Color.Magenta);
            }
            page.Activate();
        }

        public void EditActionSequence(WixSequenceType sequenceType)
        {
            // Calling the parameterless overload first guarantees the page exists before it is
            // looked up again.
            EditActionSequence();
            TabbedDocument page = FindPageWithTag(_wix[WixSequenceType.Execution]);
            // This assumes the ActionSequencePage is the first control on the page.
            ActionSequencePage control = (ActionSequencePage)page.Controls[0];
            control.SelectView(sequenceType);
        }

        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        private struct POINTAPI
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// Mirrors the Win32 WINDOWPLACEMENT layout field for field; since a C# struct is laid out
        /// sequentially by default, the field order must stay as it is for marshaling.
        /// </summary>
        private struct WINDOWPLACEMENT
        {
            public int length;
            public int flags;
            public int showCmd;
            public POINTAPI ptMinPosition;
            public POINTAPI ptMaxPosition;
            public RECT rcNormalPosition;
        }
        #endregion
    }
}
