using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Almerex.Design
{
	/// <summary>The main window as seen by the document pages.</summary>
	public interface IWixDesignerHost
	{
		void OnSelectionChanged(object[] objects, ISelectionService selection);
		void OnSelectionChanged(WixElement element);
		void OnStandardMenuCommand(CommandID commandID, ISelectionService selection);
		void EditDialog(WixDialog dlg);
		void EditFeature(WixFeature feature);
		void EditComponent(WixComponent component);
	}

	/// <summary>A document page hosted in a tabbed document.</summary>
	public interface IElementPage
	{
		void MergeMenu(MenuStrip appMenu);
		void Close();
	}

	/// <summary>A list page (properties, conditions, ...).</summary>
	public interface IListPage
	{
	}

	/// <summary>The section (Product, Module or Fragment) an element is written in.</summary>
	public interface IElementSection
	{
	}

	/// <summary>A template of the Add New Item dialog.</summary>
	public interface IElementTemplate
	{
		Type ElementType { get; }
		bool Enabled { get; set; }
		string Category { get; }
		string DisplayName { get; }
		string Description { get; }
		Image Image { get; }
		Color ImageTransparentColor { get; }
		WixElement CreateElement(Wix project);
		void AddToProject(WixProperties project, WixElement newElement);
		IElementTemplatePropertyPage[] GetPropertyPages();
		bool GetPropertyPagesSupported();
	}

	/// <summary>The templates of the Add New Item dialog.</summary>
	public interface IElementTemplateService
	{
		void AddTemplate(IElementTemplate template);
		void RemoveTemplate(IElementTemplate template);
		void EnableTemplates(Type elementType, bool enable);
		void RemoveCategory(string category);
		WixElement CreateElement();
		WixElement CreateElement(string category);
		ElementType CreateElement<ElementType>() where ElementType : WixElement;
		TemplateType GetTemplate<TemplateType>() where TemplateType : class, IElementTemplate;
	}

	/// <summary>A property page of a template in the Add New Item dialog.</summary>
	public interface IElementTemplatePropertyPage
	{
		string Title { get; }
		Image Image { get; }
		Control Load(WixElement element);
		void Activate();
		void Validate(CancelEventArgs e);
		void Close();
	}
}
