/*
 * A PropertyGrid that serves as its own IUIService, so errors and messages raised while editing
 * become a warning balloon near the grid instead of message boxes. The constructor uses reflection
 * to make the grid's internal view ask this grid for services. Where that internal view field is
 * absent, it registers RejectedValueProvider instances instead. CreateTooltip must run before any
 * value change, selection change or message, because all of them use the balloon. ShowDialog swaps
 * the grid's own error dialog for the balloon and shows any other form modally, owned by the
 * top-level control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Reflection;

namespace Almerex.Design
{
    public class WixPropertyGrid : PropertyGrid, IUIService, IServiceProvider
    {
        /// <summary>
        /// Backs the IUIService.Styles dictionary, filled in the constructor with the system dialog
        /// and default fonts under the keys "DialogFont" and "DefaultFont".
        /// </summary>
        Dictionary<string, object> _styles;
        /// <summary>
        /// Shown by ShowMessage and hidden on every value or selection change; it stays null until
        /// CreateTooltip runs.
        /// </summary>
        public BalloonToolTip _gridValidationTooltip;
        /// <summary>
        /// True only while ShowDialog has a form open modally, so an error dialog raised during
        /// that time is shown as a real dialog rather than redirected.
        /// </summary>
        Boolean _isInShowDialog;

        public WixPropertyGrid()
        {
            _isInShowDialog = false;
            _styles = new Dictionary<string, object>();
            _styles.Add("DialogFont", SystemFonts.DialogFont);
            _styles.Add("DefaultFont", SystemFonts.DefaultFont);

            // Setting the private view's service provider to this grid sends the view's service
            // lookups, including requests for IUIService, through GetServiceInternal.
            FieldInfo gridViewInfo = typeof(PropertyGrid).GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);
            if (null != gridViewInfo) // Mono's PropertyGrid has no gridView and drops a rejected value's message: RejectedValueProvider shows it.
            {
                object gridView = gridViewInfo.GetValue(this);

                FieldInfo serviceProviderInfo = gridViewInfo.FieldType.GetField("serviceProvider", BindingFlags.Instance | BindingFlags.NonPublic);
                serviceProviderInfo.SetValue(gridView, this);
            }
            else
            {
                // One provider is registered for each of these three element types, and each
                // provider receives this grid.
                foreach (Type type in new Type[] { typeof(WixElement), typeof(WixDialogBase), typeof(Controls.WixControl) })
                {
                    TypeDescriptor.AddProvider(new RejectedValueProvider(this, type), type);
                }
            }
        }

        /// <summary>
        /// Creates the balloon tied to this grid.
        /// </summary>
        internal void CreateTooltip(Form form)
        {
            _gridValidationTooltip = new BalloonToolTip(this, this);
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            // A value that was accepted clears any warning still showing from an earlier rejected
            // value.
            _gridValidationTooltip.Hide();
            base.OnPropertyValueChanged(e);
        }

        protected override void OnSelectedGridItemChanged(SelectedGridItemChangedEventArgs e)
        {
            _gridValidationTooltip.Hide();
            base.OnSelectedGridItemChanged(e);
        }

        protected override object GetService(Type service)
        {
            return GetServiceInternal(service);
        }

        /// <summary>
        /// Returns this grid for IUIService; every other service type falls through to
        /// PropertyGrid's own lookup.
        /// </summary>
        public object GetServiceInternal(Type service)
        {
            if (service == typeof(IUIService))
            {
                return this;
            }

            return base.GetService(service);
        }

        /// <summary>
        /// The explicit interface member forwards to the protected override, so outside
        /// IServiceProvider callers get the same answers as the internal grid view.
        /// </summary>
        object System.IServiceProvider.GetService(Type serviceType)
        {
            return GetService(serviceType);
        }

        public bool CanShowComponentEditor(object component)
        {
            return false;
        }

        public IWin32Window GetDialogOwnerWindow()
        {
            return this.TopLevelControl;
        }

        public void SetUIDirty()
        {
        }

        public bool ShowComponentEditor(object component, IWin32Window parent)
        {
            // CanShowComponentEditor always reports false, so any call that reaches this point is
            // rejected.
            throw new ArgumentException("The component does not support component editors.");
        }

        public void ShowError(Exception ex, string message)
        {
            // GetBaseException unwraps nested exceptions so the innermost message is shown, and
            // the supplied message becomes the balloon caption.
            ShowMessage(ex.GetBaseException().Message, message, MessageBoxButtons.OK);
        }

        public void ShowError(Exception ex)
        {
            ShowMessage(ex.GetBaseException().Message, "There are some errors", MessageBoxButtons.OK);
        }

        public void ShowError(String message)
        {
            ShowMessage(message, "There are some errors", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Places the balloon and always returns Cancel, whatever buttons are asked for, because
        /// the balloon offers no choice. If reflection finds an active in-place editor, the point
        /// is the middle of the editor's bottom edge. For example, x=100, y=40, width=120,
        /// height=18 gives the local point (160,58), which is then converted to screen coordinates.
        /// </summary>
        public DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons)
        {
            int x;
            int y;

            FieldInfo gridViewInfo = typeof(PropertyGrid).GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);
            // Null-conditional reads leave currentEditor null when a field is missing, which sends
            // placement to the grid-based branch.
            object gridView = gridViewInfo?.GetValue(this);

            FieldInfo currentEditorInfo = gridViewInfo?.FieldType.GetField("currentEditor", BindingFlags.Instance | BindingFlags.NonPublic);
            object currentEditor = currentEditorInfo?.GetValue(gridView);

            if (currentEditor != null)
            {
                FieldInfo xInfo = currentEditorInfo.FieldType.GetField("x", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo yInfo = currentEditorInfo.FieldType.GetField("y", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo widthInfo = currentEditorInfo.FieldType.GetField("width", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo heightInfo = currentEditorInfo.FieldType.GetField("height", BindingFlags.Instance | BindingFlags.NonPublic);

                Point localPoint = new Point(
                    (int)xInfo.GetValue(currentEditor) + (int)widthInfo.GetValue(currentEditor) / 2,
                    (int)yInfo.GetValue(currentEditor) + (int)heightInfo.GetValue(currentEditor));

                Point screenPoint = this.PointToScreen(localPoint);

                x = screenPoint.X;
                y = screenPoint.Y;
            }
            else
            {
                // Bounds is in parent coordinates, so it is converted through Parent. A grid
                // spanning screen x 200–500 gives x=350, at the mouse's height if the mouse is
                // inside the grid and at the top edge otherwise.
                Rectangle gridRectangle = this.Parent.RectangleToScreen(this.Bounds);

                x = (gridRectangle.Right + gridRectangle.Left) / 2;
                y = gridRectangle.Contains(Control.MousePosition) ? Control.MousePosition.Y : gridRectangle.Top;
            }

            _gridValidationTooltip.Show(x, y, message, caption, BalloonToolTipIcon.Warning);

            return DialogResult.Cancel;
        }

        public void ShowMessage(string message, string caption)
        {
            ShowMessage(message, caption, MessageBoxButtons.OK);
        }

        public void ShowMessage(string message)
        {
            ShowMessage(message, "There are some errors", MessageBoxButtons.OK);
        }

        public DialogResult ShowDialog(Form form)
        {
            // Intercepts the grid's private error dialog by checking whether the form's runtime
            // type equals the declared type of the view's errorDlg field.
            FieldInfo gridViewInfo = typeof(PropertyGrid).GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);
            object gridView = gridViewInfo.GetValue(this);

            FieldInfo errorDialogInfo = gridViewInfo.FieldType.GetField("errorDlg", BindingFlags.Instance | BindingFlags.NonPublic);

            if (!_isInShowDialog && form.GetType() == errorDialogInfo.FieldType)
            {
                Object errorDialog = errorDialogInfo.GetValue(gridView);
                var lblMessageInfo = errorDialogInfo.FieldType.GetField("lblMessage", BindingFlags.Instance | BindingFlags.NonPublic);
                var detailsInfo = errorDialogInfo.FieldType.GetField("details", BindingFlags.Instance | BindingFlags.NonPublic);

                Label lblMessage = (Label)lblMessageInfo.GetValue(errorDialog);
                TextBox details = (TextBox)detailsInfo.GetValue(errorDialog);

                // The details text becomes the balloon body and the dialog's label becomes the
                // caption; the error form itself is never displayed.
                return ShowMessage(details.Text, lblMessage.Text, MessageBoxButtons.OK);

            }

            // Raising the flag around the modal call means an error dialog opened from inside this
            // form takes the normal ShowDialog path.
            _isInShowDialog = true;

            var result = form.ShowDialog(GetDialogOwnerWindow());

            _isInShowDialog = false;

            return result;
        }


        public Boolean ShowToolWindow(Guid toolWindow)
        {
            return false;
        }

        public System.Collections.IDictionary Styles
        {
            get { return _styles; }
        }
    }
}
