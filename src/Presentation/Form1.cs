/*
 * Provides the main editor window, a menu and toolbar shell whose items have no click handlers of
 * their own; each one is bound by a string id to a command object. The constructor checks its
 * licence and session services and builds the bars. It then creates the one ApplicationController
 * that every command shares, fills the colour combo from the default colour set, and registers the
 * commands before binding each menu and toolbar item to them. Work that needs a visible window
 * waits for the Shown event: the splash screen closes and the licence is checked, and only a
 * Continue result lets the command-line actions run.
 */
namespace ImageEditor.Presentation {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using ImageEditor.Infrastructure;
  using ImageEditor.Presentation.ConcreteCommands;
  using ImageEditor.Properties;

  /// <summary>
  /// The bar items are kept as fields so that SetCommands can bind them once InitializeComponent
  /// has created them. Beyond that, the form's own code is limited to construction, the colour
  /// combo setup and the Shown handler.
  /// </summary>
  public class Form1 : XtraForm {

    /// <summary>
    /// Owns the non-control components created with it, such as the bar manager, the clipboard
    /// popup menu and the bar controller, so that Dispose can release them together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hosts every bar, item and repository editor on the form; bar2 is set as its main menu and
    /// bar3 as its status bar.
    /// </summary>
    private BarManager barManager1;
    private Bar bar1;
    private Bar bar2;
    private Bar bar3;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarAndDockingController barAndDockingController1;
    private BarSubItem barSubItem1;
    private BarButtonItem barButtonItem1;
    private BarSubItem barSubItem2;
    /// <summary>
    /// Menu and toolbar items often come in pairs for one action. For example, this item and
    /// guiOpenBarButtonItem are both bound to cmdOpenDocument, so a change of behaviour belongs in
    /// the command, not in either item.
    /// </summary>
    private BarButtonItem guiOpenDocumentMenuBarButtonItem;
    private BarButtonItem guiTextToolToolBarItem;
    private BarButtonItem guiSelectionToolToolBarItem;
    private BarButtonItem guiArrowToolToolBarItem;
    private BarButtonItem guiSaveButtonItem;
    private BarButtonItem guiOpenBarButtonItem;

    private DevExpress.XtraBars.BarButtonItem guiNewDocumentBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiSaveDocumentMenuBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiNewDocumentMenuBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiCloseDocumentMenuBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiCloseApplicationMenuBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiShowPrintPreviewBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiShowPrintPreviewMenuBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiExportToImageBarButtonItem;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
    private DevExpress.XtraBars.BarButtonItem guiCopyToClipboardBarButtonItem;
    /// <summary>
    /// Drop-down of the copy-to-clipboard button. Its check items share GroupIndex 1, so only one
    /// is down at a time, and the designer starts with the full-image item down.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu guiClipboardPopupMenu;
    private DevExpress.XtraBars.BarButtonItem guiClipboardTitleBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiClipboardDescriptionBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiClipboardLegendBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiClipboardAllTextBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem barButtonItem8;
    private DevExpress.XtraBars.BarButtonItem guiClipboardBasicImageBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiClipboardFullImageBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiClipboardBasicImageAndAllTextBarButtonItem;
    private DevExpress.XtraBars.BarButtonItem guiExportMenuItem;
    private DevExpress.XtraBars.BarSubItem barSubItem4;
    private DevExpress.XtraBars.BarButtonItem guiImageGenerationOptionsMenuItem;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarButtonItem guiShowAboutFormMenuItem;
    private DevExpress.XtraBars.BarSubItem barSubItem5;
    private DevExpress.XtraBars.BarButtonItem guiSelectionToolMenuItem;
    private DevExpress.XtraBars.BarButtonItem guiArrowToolMenuItem;
    private DevExpress.XtraBars.BarButtonItem guiTextToolMenuItem;
    private DevExpress.XtraBars.BarButtonItem guiImageGenerationOptionsToolBarItem;
    private DevExpress.XtraBars.Bar bar4;
    private DevExpress.XtraBars.Bar bar5;
    private DevExpress.XtraBars.BarButtonItem guiShowHelpMenuItem;
    private DevExpress.XtraBars.BarStaticItem barStaticItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
    private DevExpress.XtraBars.BarButtonItem guiNumberedLabelToolBarItem;
    private DevExpress.XtraBars.BarButtonItem guiNumberedLabelMenuBarItem;
    private DevExpress.XtraBars.BarButtonItem guiShowRegisterFormMenuItem;
    private DevExpress.XtraBars.BarButtonItem guiNewDocumentFromClipboardMenuBarButtonItem;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.Bar bar6;
    private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
    /// <summary>
    /// The three items set in the designer are replaced at runtime by SetupColorCombo, and the
    /// combo is bound to cmdChangeColor.
    /// </summary>
    private DevExpress.XtraBars.BarEditItem guiColorStyleCombo;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

    /// <summary>
    /// Created once in the constructor and passed to every command, so all commands act through
    /// this single controller.
    /// </summary>
    private ApplicationController applicationController;
    /// <summary>
    /// Built in SetCommands. It holds the registered commands and the bindings between the bar
    /// items and those commands.
    /// </summary>
    private AppCore.Commands.CommandManager commandManager;
    /// <summary>
    /// Kept for the licence check in Form1_Shown; the constructor also takes its
    /// LicenseFormsFactory for the controller.
    /// </summary>
    private ILicenseManager licenseManager;
    private IUserSession userSession;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // When disposing is false the call comes from finalization, and the managed components are
      // left alone. components is only null if InitializeComponent never ran.
      if(disposing && (components != null))    {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.guiNewDocumentBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiOpenBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiSaveButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.guiNewDocumentMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiNewDocumentFromClipboardMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiOpenDocumentMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiSaveDocumentMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiCloseDocumentMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiShowPrintPreviewMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiExportMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiCloseApplicationMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
      this.guiSelectionToolMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiArrowToolMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiTextToolMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiNumberedLabelMenuBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
      this.guiImageGenerationOptionsMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
      this.guiShowHelpMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiShowRegisterFormMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiShowAboutFormMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
      this.bar4 = new DevExpress.XtraBars.Bar();
      this.guiSelectionToolToolBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiArrowToolToolBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiTextToolToolBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiNumberedLabelToolBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.bar5 = new DevExpress.XtraBars.Bar();
      this.guiShowPrintPreviewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiExportToImageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiCopyToClipboardBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
      this.guiClipboardTitleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardDescriptionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardLegendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardAllTextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardBasicImageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardFullImageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.guiImageGenerationOptionsToolBarItem = new DevExpress.XtraBars.BarButtonItem();
      this.bar6 = new DevExpress.XtraBars.Bar();
      this.guiColorStyleCombo = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
      this.guiClipboardBasicImageAndAllTextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
      this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.guiClipboardPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
      this.SuspendLayout();
      // 
      // barManager1
      // 
      this.barManager1.AllowCustomization = false;
      this.barManager1.AllowQuickCustomization = false;
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.bar4,
            this.bar5,
            this.bar6});
      this.barManager1.Controller = this.barAndDockingController1;
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.barSubItem2,
            this.guiOpenDocumentMenuBarButtonItem,
            this.guiTextToolToolBarItem,
            this.guiSelectionToolToolBarItem,
            this.guiArrowToolToolBarItem,
            this.guiSaveButtonItem,
            this.guiOpenBarButtonItem,
            this.guiNewDocumentBarButtonItem,
            this.guiSaveDocumentMenuBarButtonItem,
            this.guiNewDocumentMenuBarButtonItem,
            this.guiCloseDocumentMenuBarButtonItem,
            this.guiCloseApplicationMenuBarButtonItem,
            this.guiShowPrintPreviewBarButtonItem,
            this.guiShowPrintPreviewMenuBarButtonItem,
            this.guiExportToImageBarButtonItem,
            this.guiCopyToClipboardBarButtonItem,
            this.guiClipboardTitleBarButtonItem,
            this.guiClipboardDescriptionBarButtonItem,
            this.guiClipboardLegendBarButtonItem,
            this.guiClipboardAllTextBarButtonItem,
            this.barButtonItem8,
            this.guiClipboardBasicImageBarButtonItem,
            this.guiClipboardFullImageBarButtonItem,
            this.guiClipboardBasicImageAndAllTextBarButtonItem,
            this.guiExportMenuItem,
            this.barSubItem3,
            this.guiShowAboutFormMenuItem,
            this.barSubItem4,
            this.guiImageGenerationOptionsMenuItem,
            this.barSubItem5,
            this.guiSelectionToolMenuItem,
            this.guiArrowToolMenuItem,
            this.guiTextToolMenuItem,
            this.guiImageGenerationOptionsToolBarItem,
            this.guiShowHelpMenuItem,
            this.barStaticItem1,
            this.guiNumberedLabelToolBarItem,
            this.guiNumberedLabelMenuBarItem,
            this.guiShowRegisterFormMenuItem,
            this.guiNewDocumentFromClipboardMenuBarButtonItem,
            this.guiColorStyleCombo});
      this.barManager1.MainMenu = this.bar2;
      this.barManager1.MaxItemId = 61;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemColorEdit1,
            this.repositoryItemImageComboBox1});
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar1
      // 
      this.bar1.BarName = "Bestand";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 1;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiNewDocumentBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiOpenBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiSaveButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar1.Text = "Bestand";
      // 
      // guiNewDocumentBarButtonItem
      // 
      this.guiNewDocumentBarButtonItem.Caption = "New";
      this.guiNewDocumentBarButtonItem.Glyph = Resources.document__plus;
      this.guiNewDocumentBarButtonItem.Id = 12;
      this.guiNewDocumentBarButtonItem.Name = "guiNewDocumentBarButtonItem";
      // 
      // guiOpenBarButtonItem
      // 
      this.guiOpenBarButtonItem.Caption = "Open";
      this.guiOpenBarButtonItem.Glyph = Resources.folder_open_document;
      this.guiOpenBarButtonItem.Id = 11;
      this.guiOpenBarButtonItem.Name = "guiOpenBarButtonItem";
      // 
      // guiSaveButtonItem
      // 
      this.guiSaveButtonItem.Caption = "Save";
      this.guiSaveButtonItem.Glyph = Resources.disk_black;
      this.guiSaveButtonItem.Id = 10;
      this.guiSaveButtonItem.Name = "guiSaveButtonItem";
      // 
      // bar2
      // 
      this.bar2.BarName = "Main menu";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
      this.bar2.OptionsBar.MultiLine = true;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Main menu";
      // 
      // barSubItem2
      // 
      this.barSubItem2.Caption = "Bestand";
      this.barSubItem2.Id = 3;
      this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.guiNewDocumentMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiNewDocumentFromClipboardMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiOpenDocumentMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiSaveDocumentMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiCloseDocumentMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiShowPrintPreviewMenuBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiExportMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiCloseApplicationMenuBarButtonItem, true)});
      this.barSubItem2.Name = "barSubItem2";
      // 
      // guiNewDocumentMenuBarButtonItem
      // 
      this.guiNewDocumentMenuBarButtonItem.Caption = "Nieuw";
      this.guiNewDocumentMenuBarButtonItem.Glyph = Resources.document__plus;
      this.guiNewDocumentMenuBarButtonItem.Id = 14;
      this.guiNewDocumentMenuBarButtonItem.Name = "guiNewDocumentMenuBarButtonItem";
      // 
      // guiNewDocumentFromClipboardMenuBarButtonItem
      // 
      this.guiNewDocumentFromClipboardMenuBarButtonItem.Caption = "Nieuw van clipboard";
      this.guiNewDocumentFromClipboardMenuBarButtonItem.Id = 58;
      this.guiNewDocumentFromClipboardMenuBarButtonItem.Name = "guiNewDocumentFromClipboardMenuBarButtonItem";
      // 
      // guiOpenDocumentMenuBarButtonItem
      // 
      this.guiOpenDocumentMenuBarButtonItem.Caption = "Openen...";
      this.guiOpenDocumentMenuBarButtonItem.Glyph = Resources.folder_open_document;
      this.guiOpenDocumentMenuBarButtonItem.Id = 5;
      this.guiOpenDocumentMenuBarButtonItem.Name = "guiOpenDocumentMenuBarButtonItem";
      // 
      // guiSaveDocumentMenuBarButtonItem
      // 
      this.guiSaveDocumentMenuBarButtonItem.Caption = "Opslaan...";
      this.guiSaveDocumentMenuBarButtonItem.Glyph = Resources.disk_black;
      this.guiSaveDocumentMenuBarButtonItem.Id = 13;
      this.guiSaveDocumentMenuBarButtonItem.Name = "guiSaveDocumentMenuBarButtonItem";
      // 
      // guiCloseDocumentMenuBarButtonItem
      // 
      this.guiCloseDocumentMenuBarButtonItem.Caption = "Sluiten";
      this.guiCloseDocumentMenuBarButtonItem.Id = 15;
      this.guiCloseDocumentMenuBarButtonItem.Name = "guiCloseDocumentMenuBarButtonItem";
      // 
      // guiShowPrintPreviewMenuBarButtonItem
      // 
      this.guiShowPrintPreviewMenuBarButtonItem.Caption = "Print";
      this.guiShowPrintPreviewMenuBarButtonItem.Glyph = Resources.printer;
      this.guiShowPrintPreviewMenuBarButtonItem.Id = 18;
      this.guiShowPrintPreviewMenuBarButtonItem.Name = "guiShowPrintPreviewMenuBarButtonItem";
      // 
      // guiExportMenuItem
      // 
      this.guiExportMenuItem.Caption = "Exporteren...";
      this.guiExportMenuItem.Glyph = Resources.image__arrow;
      this.guiExportMenuItem.Id = 38;
      this.guiExportMenuItem.Name = "guiExportMenuItem";
      // 
      // guiCloseApplicationMenuBarButtonItem
      // 
      this.guiCloseApplicationMenuBarButtonItem.Caption = "Afsluiten";
      this.guiCloseApplicationMenuBarButtonItem.Id = 16;
      this.guiCloseApplicationMenuBarButtonItem.Name = "guiCloseApplicationMenuBarButtonItem";
      // 
      // barSubItem5
      // 
      this.barSubItem5.Caption = "Gereedschap";
      this.barSubItem5.Id = 46;
      this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.guiSelectionToolMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiArrowToolMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiTextToolMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiNumberedLabelMenuBarItem)});
      this.barSubItem5.Name = "barSubItem5";
      // 
      // guiSelectionToolMenuItem
      // 
      this.guiSelectionToolMenuItem.Caption = "Selectie";
      this.guiSelectionToolMenuItem.Glyph = Resources.cursor;
      this.guiSelectionToolMenuItem.Id = 47;
      this.guiSelectionToolMenuItem.Name = "guiSelectionToolMenuItem";
      // 
      // guiArrowToolMenuItem
      // 
      this.guiArrowToolMenuItem.Caption = "Pijl";
      this.guiArrowToolMenuItem.Glyph = Resources.layer_shape_line;
      this.guiArrowToolMenuItem.Id = 48;
      this.guiArrowToolMenuItem.Name = "guiArrowToolMenuItem";
      // 
      // guiTextToolMenuItem
      // 
      this.guiTextToolMenuItem.Caption = "Tekst";
      this.guiTextToolMenuItem.Glyph = Resources.layer_shape_text;
      this.guiTextToolMenuItem.Id = 49;
      this.guiTextToolMenuItem.Name = "guiTextToolMenuItem";
      // 
      // guiNumberedLabelMenuBarItem
      // 
      this.guiNumberedLabelMenuBarItem.Caption = "Genummerd label";
      this.guiNumberedLabelMenuBarItem.Glyph = Resources.numeredlabelicon;
      this.guiNumberedLabelMenuBarItem.Id = 56;
      this.guiNumberedLabelMenuBarItem.Name = "guiNumberedLabelMenuBarItem";
      // 
      // barSubItem4
      // 
      this.barSubItem4.Caption = "Extra";
      this.barSubItem4.Id = 43;
      this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.guiImageGenerationOptionsMenuItem)});
      this.barSubItem4.Name = "barSubItem4";
      // 
      // guiImageGenerationOptionsMenuItem
      // 
      this.guiImageGenerationOptionsMenuItem.Caption = "Generatie opties ...";
      this.guiImageGenerationOptionsMenuItem.Glyph = Resources.gear;
      this.guiImageGenerationOptionsMenuItem.Id = 44;
      this.guiImageGenerationOptionsMenuItem.Name = "guiImageGenerationOptionsMenuItem";
      // 
      // barSubItem3
      // 
      this.barSubItem3.Caption = "Help";
      this.barSubItem3.Id = 41;
      this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.guiShowHelpMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiShowRegisterFormMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiShowAboutFormMenuItem)});
      this.barSubItem3.Name = "barSubItem3";
      // 
      // guiShowHelpMenuItem
      // 
      this.guiShowHelpMenuItem.Caption = "Help";
      this.guiShowHelpMenuItem.Id = 51;
      this.guiShowHelpMenuItem.Name = "guiShowHelpMenuItem";
      // 
      // guiShowRegisterFormMenuItem
      // 
      this.guiShowRegisterFormMenuItem.Caption = "Registreren";
      this.guiShowRegisterFormMenuItem.Id = 57;
      this.guiShowRegisterFormMenuItem.Name = "guiShowRegisterFormMenuItem";
      // 
      // guiShowAboutFormMenuItem
      // 
      this.guiShowAboutFormMenuItem.Caption = "About";
      this.guiShowAboutFormMenuItem.Id = 42;
      this.guiShowAboutFormMenuItem.Name = "guiShowAboutFormMenuItem";
      // 
      // bar3
      // 
      this.bar3.BarName = "Status bar";
      this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.DrawSizeGrip = true;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Status bar";
      // 
      // barStaticItem1
      // 
      this.barStaticItem1.Caption = "Bezoek www.sketch-maker.example en www.sketch-partner.example";
      this.barStaticItem1.Id = 53;
      this.barStaticItem1.Name = "barStaticItem1";
      this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // bar4
      // 
      this.bar4.BarName = "Gereedschappen";
      this.bar4.DockCol = 2;
      this.bar4.DockRow = 1;
      this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiSelectionToolToolBarItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiArrowToolToolBarItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiTextToolToolBarItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiNumberedLabelToolBarItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar4.Offset = 449;
      this.bar4.Text = "Gereedschappen";
      // 
      // guiSelectionToolToolBarItem
      // 
      this.guiSelectionToolToolBarItem.Caption = "Selectie";
      this.guiSelectionToolToolBarItem.Glyph = Resources.cursor;
      this.guiSelectionToolToolBarItem.Id = 8;
      this.guiSelectionToolToolBarItem.Name = "guiSelectionToolToolBarItem";
      // 
      // guiArrowToolToolBarItem
      // 
      this.guiArrowToolToolBarItem.Caption = "Lijn";
      this.guiArrowToolToolBarItem.Glyph = Resources.layer_shape_line;
      this.guiArrowToolToolBarItem.Id = 9;
      this.guiArrowToolToolBarItem.Name = "guiArrowToolToolBarItem";
      // 
      // guiTextToolToolBarItem
      // 
      this.guiTextToolToolBarItem.Caption = "Tekst";
      this.guiTextToolToolBarItem.Glyph = Resources.layer_shape_text;
      this.guiTextToolToolBarItem.Id = 7;
      this.guiTextToolToolBarItem.Name = "guiTextToolToolBarItem";
      // 
      // guiNumberedLabelToolBarItem
      // 
      this.guiNumberedLabelToolBarItem.Caption = "Label";
      this.guiNumberedLabelToolBarItem.Glyph = Resources.numeredlabelicon;
      this.guiNumberedLabelToolBarItem.Id = 55;
      this.guiNumberedLabelToolBarItem.Name = "guiNumberedLabelToolBarItem";
      // 
      // bar5
      // 
      this.bar5.BarName = "Printen en exporteren";
      this.bar5.DockCol = 1;
      this.bar5.DockRow = 1;
      this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiShowPrintPreviewBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.guiExportToImageBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.guiCopyToClipboardBarButtonItem, "Naar klembord", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar5.Offset = 194;
      this.bar5.Text = "Printen en exporteren";
      // 
      // guiShowPrintPreviewBarButtonItem
      // 
      this.guiShowPrintPreviewBarButtonItem.Caption = "Print";
      this.guiShowPrintPreviewBarButtonItem.Glyph = Resources.printer;
      this.guiShowPrintPreviewBarButtonItem.Id = 17;
      this.guiShowPrintPreviewBarButtonItem.Name = "guiShowPrintPreviewBarButtonItem";
      // 
      // guiExportToImageBarButtonItem
      // 
      this.guiExportToImageBarButtonItem.Caption = "Exporteren";
      this.guiExportToImageBarButtonItem.Glyph = Resources.image__arrow;
      this.guiExportToImageBarButtonItem.Id = 19;
      this.guiExportToImageBarButtonItem.Name = "guiExportToImageBarButtonItem";
      // 
      // guiCopyToClipboardBarButtonItem
      // 
      this.guiCopyToClipboardBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
      this.guiCopyToClipboardBarButtonItem.Caption = "Naar klembord";
      this.guiCopyToClipboardBarButtonItem.DropDownControl = this.guiClipboardPopupMenu;
      this.guiCopyToClipboardBarButtonItem.Glyph = Resources.clipboard_text;
      this.guiCopyToClipboardBarButtonItem.Id = 27;
      this.guiCopyToClipboardBarButtonItem.Name = "guiCopyToClipboardBarButtonItem";
      // 
      // guiClipboardPopupMenu
      // 
      this.guiClipboardPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardTitleBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardDescriptionBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardLegendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardAllTextBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardBasicImageBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiClipboardFullImageBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guiImageGenerationOptionsToolBarItem, true)});
      this.guiClipboardPopupMenu.Manager = this.barManager1;
      this.guiClipboardPopupMenu.Name = "guiClipboardPopupMenu";
      // 
      // guiClipboardTitleBarButtonItem
      // 
      this.guiClipboardTitleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardTitleBarButtonItem.Caption = "Titel";
      this.guiClipboardTitleBarButtonItem.GroupIndex = 1;
      this.guiClipboardTitleBarButtonItem.Id = 30;
      this.guiClipboardTitleBarButtonItem.Name = "guiClipboardTitleBarButtonItem";
      // 
      // guiClipboardDescriptionBarButtonItem
      // 
      this.guiClipboardDescriptionBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardDescriptionBarButtonItem.Caption = "Beschrijving";
      this.guiClipboardDescriptionBarButtonItem.GroupIndex = 1;
      this.guiClipboardDescriptionBarButtonItem.Id = 31;
      this.guiClipboardDescriptionBarButtonItem.Name = "guiClipboardDescriptionBarButtonItem";
      // 
      // guiClipboardLegendBarButtonItem
      // 
      this.guiClipboardLegendBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardLegendBarButtonItem.Caption = "Legenda";
      this.guiClipboardLegendBarButtonItem.GroupIndex = 1;
      this.guiClipboardLegendBarButtonItem.Id = 32;
      this.guiClipboardLegendBarButtonItem.Name = "guiClipboardLegendBarButtonItem";
      // 
      // guiClipboardAllTextBarButtonItem
      // 
      this.guiClipboardAllTextBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardAllTextBarButtonItem.Caption = "Alle tekst";
      this.guiClipboardAllTextBarButtonItem.GroupIndex = 1;
      this.guiClipboardAllTextBarButtonItem.Id = 33;
      this.guiClipboardAllTextBarButtonItem.Name = "guiClipboardAllTextBarButtonItem";
      // 
      // guiClipboardBasicImageBarButtonItem
      // 
      this.guiClipboardBasicImageBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardBasicImageBarButtonItem.Caption = "Basis afbeelding";
      this.guiClipboardBasicImageBarButtonItem.GroupIndex = 1;
      this.guiClipboardBasicImageBarButtonItem.Id = 35;
      this.guiClipboardBasicImageBarButtonItem.Name = "guiClipboardBasicImageBarButtonItem";
      // 
      // guiClipboardFullImageBarButtonItem
      // 
      this.guiClipboardFullImageBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.guiClipboardFullImageBarButtonItem.Caption = "Volledige afbeelding";
      this.guiClipboardFullImageBarButtonItem.Down = true;
      this.guiClipboardFullImageBarButtonItem.GroupIndex = 1;
      this.guiClipboardFullImageBarButtonItem.Id = 36;
      this.guiClipboardFullImageBarButtonItem.Name = "guiClipboardFullImageBarButtonItem";
      // 
      // guiImageGenerationOptionsToolBarItem
      // 
      this.guiImageGenerationOptionsToolBarItem.Caption = "Opties...";
      this.guiImageGenerationOptionsToolBarItem.Glyph = Resources.gear;
      this.guiImageGenerationOptionsToolBarItem.Id = 50;
      this.guiImageGenerationOptionsToolBarItem.Name = "guiImageGenerationOptionsToolBarItem";
      // 
      // bar6
      // 
      this.bar6.BarName = "guiFormattingBar";
      this.bar6.DockCol = 3;
      this.bar6.DockRow = 1;
      this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar6.FloatLocation = new System.Drawing.Point(739, 161);
      this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.guiColorStyleCombo, "", false, true, true, 109)});
      this.bar6.Offset = 731;
      this.bar6.Text = "Opmaak";
      // 
      // guiColorStyleCombo
      // 
      this.guiColorStyleCombo.Caption = "Kleurstijl";
      this.guiColorStyleCombo.Edit = this.repositoryItemImageComboBox1;
      this.guiColorStyleCombo.Id = 60;
      this.guiColorStyleCombo.Name = "guiColorStyleCombo";
      // 
      // repositoryItemImageComboBox1
      // 
      this.repositoryItemImageComboBox1.AutoHeight = false;
      this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wit", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zwart", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Groen", 2, 2)});
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      // 
      // barAndDockingController1
      // 
      this.barAndDockingController1.LookAndFeel.SkinName = "McSkin";
      this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "Bestand";
      this.barSubItem1.Id = 0;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "Openen";
      this.barButtonItem1.Id = 2;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // barButtonItem8
      // 
      this.barButtonItem8.Caption = "barButtonItem8";
      this.barButtonItem8.Id = 34;
      this.barButtonItem8.Name = "barButtonItem8";
      // 
      // guiClipboardBasicImageAndAllTextBarButtonItem
      // 
      this.guiClipboardBasicImageAndAllTextBarButtonItem.Caption = "Basis afbeelding + Alle tekst";
      this.guiClipboardBasicImageAndAllTextBarButtonItem.Id = 37;
      this.guiClipboardBasicImageAndAllTextBarButtonItem.Name = "guiClipboardBasicImageAndAllTextBarButtonItem";
      this.guiClipboardBasicImageAndAllTextBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // repositoryItemTextEdit2
      // 
      this.repositoryItemTextEdit2.AutoHeight = false;
      this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
      // 
      // repositoryItemPopupContainerEdit1
      // 
      this.repositoryItemPopupContainerEdit1.AutoHeight = false;
      this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
      // 
      // repositoryItemHyperLinkEdit1
      // 
      this.repositoryItemHyperLinkEdit1.AutoHeight = false;
      this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
      // 
      // repositoryItemHyperLinkEdit2
      // 
      this.repositoryItemHyperLinkEdit2.AutoHeight = false;
      this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
      // 
      // repositoryItemColorEdit1
      // 
      this.repositoryItemColorEdit1.AutoHeight = false;
      this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemColorEdit1.CustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.White,
        System.Drawing.Color.Black,
        System.Drawing.Color.Red,
        System.Drawing.Color.Green,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
      this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
      this.repositoryItemColorEdit1.ShowColorDialog = false;
      this.repositoryItemColorEdit1.ShowSystemColors = false;
      this.repositoryItemColorEdit1.ShowWebColors = false;
      // 
      // barButtonItem2
      // 
      this.barButtonItem2.Caption = "Nieuw";
      this.barButtonItem2.Glyph = Resources.document__plus;
      this.barButtonItem2.Id = 14;
      this.barButtonItem2.Name = "barButtonItem2";
      // 
      // barButtonItem3
      // 
      this.barButtonItem3.Caption = "Nieuw";
      this.barButtonItem3.Glyph = Resources.document__plus;
      this.barButtonItem3.Id = 14;
      this.barButtonItem3.Name = "barButtonItem3";
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(961, 446);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.LookAndFeel.SkinName = "McSkin";
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.Name = "Form1";
      this.Text = "onSketch";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.guiClipboardPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    public Form1() : this(null, null, null) {
    }

    /// <summary>
    /// licenseManager is checked before userSession, so when both are null the exception names
    /// licenseManager. commandLineArguments is not checked here; it goes straight to
    /// CommandLineArgumentsParser.
    /// </summary>
    public Form1(IUserSession userSession, ILicenseManager licenseManager,string[] commandLineArguments) {
      if (licenseManager == null) {
        throw new ArgumentNullException("licenseManager", "licenseManager is null.");
      }
      if (userSession == null) {
        throw new ArgumentNullException("userSession", "userSession is null.");
      }

      // Must run before SetupColorCombo and SetCommands, because both read bar item fields that
      // are null until it has created them.
      InitializeComponent();

      this.userSession = userSession;      
      this.licenseManager = licenseManager;
      
      // The parsed arguments are only handed to the controller here. They are acted on later,
      // through ExecuteCommandLineCommands in the Shown handler.
      CommandLineArgumentsParser commandLineArgumentsParser = new CommandLineArgumentsParser(commandLineArguments);

      // Must exist before SetCommands runs, because each command is constructed with this
      // controller reference.
      applicationController = new ApplicationController
        (this, commandLineArgumentsParser, userSession,licenseManager.LicenseFormsFactory);

      // Runs before SetCommands so the combo already holds its colour items when it is bound to
      // cmdChangeColor.
      SetupColorCombo();
      SetCommands();

      // The licence check is left until the form is on screen, so any licence dialog it opens has
      // a visible owner. The command-line actions run there, after the check.
      this.Shown += new EventHandler(Form1_Shown);      
    }

    private void SetupColorCombo() {
      // The as-cast gives null if the designer ever assigns a different editor type, and the next
      // line would then throw.
      RepositoryItemImageComboBox cmbRepositoryItemImageComboBox = this.guiColorStyleCombo.Edit as RepositoryItemImageComboBox;
      // Clears the designer items (Wit, Zwart, Groen) so that the list comes only from the colour
      // set.
      cmbRepositoryItemImageComboBox.Items.Clear();
      ColorSet colorSet = ColorSet.DefaultSafetyColorSet;
      for (int i = 0; i < colorSet.Count; i++) {
        // Each item's value is the ColorSet entry itself, and its image index is its position i.
        // Item i therefore shows image i; with a three-colour set, indices 0, 1 and 2 pick the
        // first, second and third images.
        cmbRepositoryItemImageComboBox.Items.Add(new ImageComboBoxItem(colorSet[i].DisplayName, colorSet[i], i));
      }
      ImageCollection colorImages = new ImageCollection() { ImageSize = new Size(16, 16) };
      // AddImageStrip cuts the strip into images of the collection's 16 by 16 size, left to right.
      // The images line up with the items only if the strip draws the colours in the same order as
      // the colour set's indexer.
      colorImages.AddImageStrip(colorSet.CreateImageList(16));
      cmbRepositoryItemImageComboBox.SmallImages = colorImages;
    }
    
    /// <summary>
    /// The splash screen is closed first so it cannot cover the licence dialogs. Only Continue
    /// keeps the program running and then runs the command-line actions, whose commands are all
    /// registered and bound by now. Stop, and any other result, exits the application.
    /// </summary>
    private void Form1_Shown(object sender, System.EventArgs e) {
      ApplicationController.CloseSplashScreen(this);
      // The check runs synchronously on the UI thread inside the event, so no command-line action
      // can start until it returns.
      switch (licenseManager.CheckLicense(userSession)) {
        case CheckLicenseResult.Continue:
          applicationController.ExecuteCommandLineCommands();
          break;
        case CheckLicenseResult.Stop:
        default:
          // Application.Exit returns to this handler, so the break still runs before the message
          // loops shut down.
          Application.Exit();
          break; 
      }
    }
    
    /// <summary>
    /// Commands are registered under string ids first, and AddCommandInstance then looks up those
    /// same ids. A bar item can only be bound after its command is added, and a misspelt id in
    /// either list breaks the link.
    /// </summary>
    private void SetCommands() {
      commandManager = new AppCore.Commands.CommandManager();
      // Each command receives the same applicationController, so commands do not need to reference
      // one another. The exception is the clipboard group below.
      commandManager.AddCommand(new NewDocumentCommand("cmdNewDocument", "&Nieuw...", "Nieuw project", "Creëer een nieuw project", string.Empty, Shortcut.CtrlN, applicationController));
      commandManager.AddCommand(new NewDocumentFromClipboardCommand("cmdNewDocumentFromClipboard", "&Nieuw van klembord", "Nieuw project van klembord", "Creëer een nieuw project door de op het klembord aanwezige afbeelding te gebuiken", string.Empty, Shortcut.CtrlShiftV, applicationController));
      commandManager.AddCommand(new OpenDocumentCommand("cmdOpenDocument", "&Openen...", "Afbeelding project openen", string.Empty, string.Empty, Shortcut.CtrlO, applicationController));
      commandManager.AddCommand(new CloseDocumentCommand("cmdCloseDocument", "&Sluiten", "Afbeelding project sluiten", string.Empty, string.Empty, Shortcut.CtrlF4, applicationController));
      commandManager.AddCommand(new SaveDocumentCommand("cmdSaveDocument", "Ops&laan...", "Afbeelding project opslaan", string.Empty, string.Empty, Shortcut.CtrlS, applicationController));
      commandManager.AddCommand(new CloseApplicationCommand("cmdCloseApplication", "Afslui&ten", "Programma afsluiten", string.Empty, string.Empty, Shortcut.AltF4, applicationController));
      commandManager.AddCommand(new ShowPrintPreviewCommand("cmdPrintDocument", "&Afdrukken...", "Document afdrukken", string.Empty, string.Empty, Shortcut.CtrlP, applicationController));
      commandManager.AddCommand(new ExportToImageCommand("cmdExportToImage", "&Exporteren...", "Exporteren naar afbeelding", "Hiermee kunt u het project opslaan als een afbeelding die in andere programma's kan worden gebruikt. Verschillende opties zijn beschikbaar die bepalen hoe de afbeelding wordt opgeslagen.", string.Empty, Shortcut.CtrlE, applicationController));
      commandManager.AddCommand(new ShowImageGenerationOptionsCommand("cmdShowImageGenerationOptions", "Generatie opties...", "Opties voor afbeelding generatie", "Stel in hoe de afbeelding moet worden gegenereerd die kan worden afgedrukt, geëxporteerd of naar het clipboard worden gekopieerd.", string.Empty, Shortcut.None, applicationController));
      // Kept in a local variable so that all six ChangeClipboardCopyActionCommand instances share
      // this one object. Its starting action, ImageFull, matches the full-image check item that
      // the designer sets down.
      CopyToClipboardCommand copyToClipboardCommand = new CopyToClipboardCommand("cmdCopyToClipboard", "Klembord", "Kopieer tekst naar clipboard", string.Empty, string.Empty, Shortcut.None, applicationController, ClipboardCopyAction.ImageFull);
      commandManager.AddCommand(copyToClipboardCommand);
      // Each command of this kind carries its own ClipboardCopyAction for copyToClipboardCommand.
      // For example, choosing the Titel item uses Caption, and choosing Volledige afbeelding uses
      // ImageFull again.
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToTitle", "Titel", "Kopieer titel naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.Caption));
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToDescription", "Beschrijving", "Kopieer beschrijving naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.Description));
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToLegend", "Legenda", "Kopieer legenda naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.Legend));
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToAllText", "Alle tekst", "Kopieer alle tekst naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.AllText));
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToBasicImage", "Basis afbeelding", "Kopieer alleen de afbeelding en de daarop gesleepte elementen naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.ImageBasic));
      commandManager.AddCommand(new ChangeClipboardCopyActionCommand("cmdChangeClipboardCopyActionToFullImage", "Volledige afbeelding", "Kopieer de afbeelding met legenda, titel en beschrijving naar klembord", string.Empty, string.Empty, Shortcut.None, applicationController, copyToClipboardCommand, ClipboardCopyAction.ImageFull));
      // The four tool commands take Ctrl1 to Ctrl4 in the same order as the tool menu and toolbar:
      // selection, arrow, text and numbered label.
      commandManager.AddCommand(new ActivateSelectionToolCommand("cmdActivateSelectionTool", "&Selectie", "Selectie gereedschap", "Met het selectiegereedschap kunnen onderdelen op de afbeelding worden geselecteerd." , string.Empty, Shortcut.Ctrl1, applicationController));
      commandManager.AddCommand(new AddArrowCommand("cmdAddArrow", "&Pijl", "Pijl toevoegen", "Met het pijlgereedschap kunnen pijlen aan de afbeelding worden toegevoegd.", string.Empty, Shortcut.Ctrl2, applicationController));
      commandManager.AddCommand(new AddTextCommand("cmdAddText", "&Tekst", "Tekst toevoegen", "Met het tekstgereedschap kunnen tekstblokken aan de afbeelding worden toegevoegd.", string.Empty, Shortcut.Ctrl3, applicationController));
      commandManager.AddCommand(new AddNumberedLabelCommand("cmdAddNumberedLabel", "&Label", "Genummerd label toevoegen", "Voeg een genummerd label aan de afbeelding toe.", string.Empty, Shortcut.Ctrl4, applicationController));
      commandManager.AddCommand(new ChangeColorCommand("cmdChangeColor", "KLeur", "Item kleur", string.Empty, "Pas de kleur van geselecteerde en/of toekomstige items aan.", Shortcut.None, applicationController));
      commandManager.AddCommand(new ShowAboutFormCommand("cmdShowAboutFormCommand", "&Over dit programma...", "Informatie over dit programma", string.Empty, string.Empty, Shortcut.None, applicationController));
      commandManager.AddCommand(new ShowRegisterFormCommand("cmdShowRegisterFormCommand", "&Registeren...", "Registeratie", "Registeer het programma of bekijk ingevoerde registratiegegevens", string.Empty, Shortcut.None, applicationController));
      commandManager.AddCommand(new ShowHelpCommand("cmdShowHelpCommand", "&Handleiding weergeven", "Handleiding", "Opent de handleiding.", string.Empty, Shortcut.F1, applicationController));

      // Binding starts here. Several ids are bound twice, once for the menu item and once for the
      // toolbar item, so one command serves both.
      commandManager.AddCommandInstance(this.guiOpenDocumentMenuBarButtonItem, "cmdOpenDocument");
      commandManager.AddCommandInstance(this.guiOpenBarButtonItem, "cmdOpenDocument");
      commandManager.AddCommandInstance(this.guiSaveDocumentMenuBarButtonItem, "cmdSaveDocument");
      commandManager.AddCommandInstance(this.guiSaveButtonItem, "cmdSaveDocument");
      commandManager.AddCommandInstance(this.guiNewDocumentMenuBarButtonItem, "cmdNewDocument");
      commandManager.AddCommandInstance(this.guiNewDocumentBarButtonItem, "cmdNewDocument");
      commandManager.AddCommandInstance(this.guiNewDocumentFromClipboardMenuBarButtonItem, "cmdNewDocumentFromClipboard");
      commandManager.AddCommandInstance(this.guiCloseDocumentMenuBarButtonItem, "cmdCloseDocument");
      commandManager.AddCommandInstance(this.guiCloseApplicationMenuBarButtonItem, "cmdCloseApplication");
      commandManager.AddCommandInstance(this.guiShowPrintPreviewBarButtonItem, "cmdPrintDocument");
      commandManager.AddCommandInstance(this.guiShowPrintPreviewMenuBarButtonItem, "cmdPrintDocument");
      commandManager.AddCommandInstance(this.guiExportMenuItem, "cmdExportToImage");
      commandManager.AddCommandInstance(this.guiExportToImageBarButtonItem, "cmdExportToImage");
      commandManager.AddCommandInstance(this.guiImageGenerationOptionsToolBarItem, "cmdShowImageGenerationOptions");
      commandManager.AddCommandInstance(this.guiImageGenerationOptionsMenuItem, "cmdShowImageGenerationOptions");
      // The drop-down button runs the copy using whichever action the check items below last set
      // on the shared command.
      commandManager.AddCommandInstance(this.guiCopyToClipboardBarButtonItem, "cmdCopyToClipboard");
      commandManager.AddCommandInstance(this.guiClipboardTitleBarButtonItem, "cmdChangeClipboardCopyActionToTitle");
      commandManager.AddCommandInstance(this.guiClipboardDescriptionBarButtonItem, "cmdChangeClipboardCopyActionToDescription");
      commandManager.AddCommandInstance(this.guiClipboardLegendBarButtonItem, "cmdChangeClipboardCopyActionToLegend");
      commandManager.AddCommandInstance(this.guiClipboardAllTextBarButtonItem, "cmdChangeClipboardCopyActionToAllText");
      commandManager.AddCommandInstance(this.guiClipboardBasicImageBarButtonItem, "cmdChangeClipboardCopyActionToBasicImage");
      commandManager.AddCommandInstance(this.guiClipboardFullImageBarButtonItem, "cmdChangeClipboardCopyActionToFullImage");
      commandManager.AddCommandInstance(this.guiArrowToolToolBarItem, "cmdAddArrow");
      commandManager.AddCommandInstance(this.guiArrowToolMenuItem, "cmdAddArrow");
      commandManager.AddCommandInstance(this.guiTextToolToolBarItem, "cmdAddText");
      commandManager.AddCommandInstance(this.guiTextToolMenuItem, "cmdAddText");
      commandManager.AddCommandInstance(this.guiSelectionToolToolBarItem, "cmdActivateSelectionTool");
      commandManager.AddCommandInstance(this.guiSelectionToolMenuItem, "cmdActivateSelectionTool");
      commandManager.AddCommandInstance(this.guiNumberedLabelToolBarItem, "cmdAddNumberedLabel");
      commandManager.AddCommandInstance(this.guiNumberedLabelMenuBarItem, "cmdAddNumberedLabel");
      // Binds the colour combo, which is an edit item rather than a button, to cmdChangeColor.
      // SetupColorCombo has already filled it, so it offers the colour set's entries at this
      // point.
      commandManager.AddCommandInstance(this.guiColorStyleCombo, "cmdChangeColor");
      commandManager.AddCommandInstance(this.guiShowAboutFormMenuItem, "cmdShowAboutFormCommand");
      commandManager.AddCommandInstance(this.guiShowRegisterFormMenuItem, "cmdShowRegisterFormCommand");
      // Some items declared on the form are never bound here, for example barButtonItem1,
      // barButtonItem8 and the hidden basic-image-and-text item, so no command is attached to
      // them.
      commandManager.AddCommandInstance(this.guiShowHelpMenuItem, "cmdShowHelpCommand");
    }

  }

}
