namespace Almerex
{
    partial class ElementTemplateList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.templateListView = new System.Windows.Forms.ListView();
            this.templateDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // templateListView
            // 
            this.templateListView.HideSelection = false;
            this.templateListView.Location = new System.Drawing.Point(0, 0);
            this.templateListView.MultiSelect = false;
            this.templateListView.Name = "templateListView";
            this.templateListView.Size = new System.Drawing.Size(305, 207);
            this.templateListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.templateListView.TabIndex = 1;
            this.templateListView.TileSize = new System.Drawing.Size(280, 18);
            this.templateListView.View = System.Windows.Forms.View.Tile;
            this.templateListView.ItemActivate += new System.EventHandler(this.templateListView_ItemActivate);
            this.templateListView.SelectedIndexChanged += new System.EventHandler(this.templateListView_SelectedIndexChanged);
            // 
            // templateDescription
            // 
            this.templateDescription.Location = new System.Drawing.Point(0, 210);
            this.templateDescription.Name = "templateDescription";
            this.templateDescription.ReadOnly = true;
            this.templateDescription.Size = new System.Drawing.Size(305, 20);
            this.templateDescription.TabIndex = 2;
            this.templateDescription.Text = "Description of the selected element template.";
            // 
            // ElementTemplateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.templateDescription);
            this.Controls.Add(this.templateListView);
            this.Name = "ElementTemplateList";
            this.Size = new System.Drawing.Size(305, 230);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView templateListView;
        private System.Windows.Forms.TextBox templateDescription;
    }
}
