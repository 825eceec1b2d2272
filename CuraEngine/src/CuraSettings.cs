/*
 * Provides a Cura slicer settings panel as a host component: a WinForms UserControl whose
 * designer-built tabs hold print, filament, quality, structure, extrusion and G-code settings. The
 * constructor builds the controls and, if a host is already known and reports Mono, changes the
 * print combo's layout and adds bottom padding to the group boxes. Connect must be called next
 * with the host. It stores the host, binds the shared quality list to both the quality list box
 * and the default-quality combo, ties language changes to Translate and, under Mono, centers
 * button images. The IHostComponent members return fixed values: a name, a description, order
 * 8001, document placement, the control itself, no 3D view, and empty activation hooks.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RepetierHostExtender;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace CuraEngine
{
    public partial class CuraSettings : UserControl, IHostComponent
    {
        /// <summary>
        /// Set only in Connect and null before that, so code that uses it must not run before
        /// Connect.
        /// </summary>
        IHost host;

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check until it is reassigned.
        /// </summary>
        string printerPath = "";
        /// <summary>
        /// Active filament profile; like the fields below it without an initializer, it is null
        /// until assigned.
        /// </summary>
        CuraFilamentSettings actFil;
        CuraPrintSettings actPrint;
        /// <summary>
        /// This one BindingList is the DataSource of both listQualities and comboDefaultQuality
        /// (set in Connect), so adding, removing or reordering entries updates both controls
        /// together. It is created once with the field; assigning a new list to the field later
        /// would leave both controls bound to the old instance.
        /// </summary>
        BindingList<CuraPrintSettings.QualitySetting> actQualities = new BindingList<CuraPrintSettings.QualitySetting>();
        /// <summary>
        /// Currently selected quality entry; null until assigned, so readers must allow for no
        /// selection.
        /// </summary>
        CuraPrintSettings.QualitySetting actQuality;
        bool updating = false;
        /// <summary>
        /// InitializeComponent has to run first, because the Mono block below changes controls that
        /// only exist once the designer code has created them.
        /// </summary>
        public CuraSettings()
        {
            InitializeComponent();
            // Trans.host is tested for null before IsMono is read, since the control can be
            // constructed when no host is set. In that case the designer layout is kept unchanged,
            // even under Mono.
            if (Trans.host != null && Trans.host.IsMono)
            {
                // Reason for the following lines: MONO know nothing about the space fure the dropdown and
                // version readon anchor of combo for print control
                this.comboPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                // With the anchor reduced to Top and Left on the line above, the combo no longer
                // stretches with its parent, so a fixed width of 200 pixels is set to give it a
                // usable size.
                this.comboPrint.Width = 200;
                // Each of the fifteen group boxes below gets the same Padding(3, 3, 3, 15): 3
                // pixels on the left, top and right, and 15 at the bottom, leaving extra space
                // under the last row of controls.
                this.groupSkirtBrim.Padding = new Padding(3, 3, 3, 15);
                this.groupRaft.Padding = new Padding(3, 3, 3, 15);
                this.groupGeneral.Padding = new Padding(3, 3, 3, 15);
                this.groupSupport.Padding = new Padding(3, 3, 3, 15);
                this.groupInfill.Padding = new Padding(3, 3, 3, 15);
                this.groupMultiExtruderSettings.Padding = new Padding(3, 3, 3, 15);
                this.groupGeneralExtruderSettings.Padding = new Padding(3, 3, 3, 15);
                this.groupPrintCooling.Padding = new Padding(3, 3, 3, 15);
                this.groupSpeed.Padding = new Padding(3, 3, 3, 15);
                this.groupQuality.Padding = new Padding(3, 3, 3, 15);
                this.groupMeshErrors.Padding = new Padding(3, 3, 3, 15);
                this.groupCooling.Padding = new Padding(3, 3, 3, 15);
                this.groupTemperature.Padding = new Padding(3, 3, 3, 15);
                this.groupFilament.Padding = new Padding(3, 3, 3, 15);
                this.groupSelectedQualitySetting.Padding = new Padding(3, 3, 3, 15);
            }

        }
        /// <summary>
        /// Fixed-size array of four strings; every element starts as null until something stores a
        /// value, so consumers must allow for null entries.
        /// </summary>
        string[] gcodes = new string[4];
        #region IHostComponent Member

        /// <summary>
        /// Must be called once after construction. Calling it a second time would subscribe
        /// Translate to languageChanged again, and each language change would then translate twice.
        /// If _host is null, the first use of host below throws, because host is not checked before
        /// languageChanged is accessed.
        /// </summary>
        public void Connect(IHost _host)
        {
            host = _host;
            // Both controls get the same list object as DataSource. In WinForms, controls bound to
            // the same source within one BindingContext share a CurrencyManager, so selecting a
            // quality in the list box also moves the combo's selection, and the reverse.
            listQualities.DataSource = actQualities;
            comboDefaultQuality.DataSource = actQualities;
            // DisplayMember "Name" makes each QualitySetting appear under its Name property in
            // both controls. Renaming that property would make the controls fall back to the
            // item's ToString text.
            listQualities.DisplayMember = "Name";
            comboDefaultQuality.DisplayMember = "Name";
            // The handler is never removed, so the host keeps a reference to
            // this control for as long as the host lives.
            this.host.languageChanged += new RepetierHostExtender.interfaces.FunctionVoid(Translate);
            // Translate is also called directly, because the subscription above only reacts to
            // later language changes and would leave the current texts untranslated until then.
            Translate();
            // The Mono check is repeated here with the connected host, so the button fix still
            // applies when the constructor ran without a host and skipped its own Mono block.
            if (host.IsMono)
            {
                // Centers the images of the ten save, delete, import and export buttons; under
                // other runtimes they keep the alignment set in the designer.
                buttonDeleteFilament.ImageAlign = ContentAlignment.MiddleCenter;
                buttonDeletePrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSave.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSaveAs.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSavePrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSavePrintAs.ImageAlign = ContentAlignment.MiddleCenter;
                buttonImportPrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonImportFilament.ImageAlign = ContentAlignment.MiddleCenter;
                buttonExportPrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonExportFilament.ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
        public string ComponentName
        {
            // Constant identifier string, distinct from the shorter text that ComponentDescription
            // returns below.
            get { return "CuraSettings"; }
        }
        public string ComponentDescription
        {
            get { return "Cura"; }
        }
        public int ComponentOrder
        {
            // Constant order value, the same for every instance and independent of any settings.
            get { return 8001; }
        }
        public PreferredComponentPositions PreferredPosition
        {
            // Document is the default placement, meaning no specific placement is requested.
            get { return PreferredComponentPositions.Document; }
        }
        /// <summary>
        /// Returns the control itself, so the host receives this UserControl directly rather than a
        /// wrapper.
        /// </summary>
        public Control ComponentControl { get { return this; } }
        public RepetierHostExtender.geom.ThreeDView Associated3DView
        {
            // Returns null because no 3D view is tied to this settings panel.
            get { return null; }
        }
        /// <summary>
        /// Activation needs no work; together with ComponentDeactivated below it, the control does
        /// nothing when it is shown or hidden.
        /// </summary>
        public void ComponentActivated()
        {
        }
        public void ComponentDeactivated()
        {
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPrint;
        private System.Windows.Forms.TabPage tabFilament;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelCuraSettings;
        /// <summary>
        /// One of the ten buttons whose image alignment Connect sets to MiddleCenter under Mono.
        /// </summary>
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ComboBox comboFilamentConfig;
        private System.Windows.Forms.Panel panelFilamentControls;
        private System.Windows.Forms.Button buttonDeletePrint;
        private System.Windows.Forms.Button buttonSavePrintAs;
        private System.Windows.Forms.Button buttonSavePrint;
        /// <summary>
        /// The only control whose anchor and width the constructor changes under Mono; in every
        /// other case the designer values apply.
        /// </summary>
        private System.Windows.Forms.ComboBox comboPrint;
        private System.Windows.Forms.Button buttonDeleteFilament;
        /// <summary>
        /// Like every other GroupBox field declared here, this one gets 15 pixels of bottom padding
        /// in the constructor under Mono.
        /// </summary>
        private System.Windows.Forms.GroupBox groupCooling;
        private System.Windows.Forms.GroupBox groupTemperature;
        private System.Windows.Forms.GroupBox groupFilament;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private RepetierHostExtender.utils.TextFloat textFilamentDiameter;
        private System.Windows.Forms.Label labelFlow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelFilamentDiameter;
        private RepetierHostExtender.utils.TextFloat textFlow;
        private System.Windows.Forms.Label label2;
        private RepetierHostExtender.utils.TextInteger textBedTemperature;
        private System.Windows.Forms.Label labelPrintTemperature;
        private RepetierHostExtender.utils.TextInteger textPrintTemperature;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelBedTemperature;
        private RepetierHostExtender.utils.TextInteger textMinimalLayerTime;
        private System.Windows.Forms.Label labelMinimalLayerTime;
        private RepetierHostExtender.utils.TextInteger textMaxFanSpeed;
        private System.Windows.Forms.Label labelMaxFanSpeed;
        private System.Windows.Forms.Label label9;
        private RepetierHostExtender.utils.TextInteger textMinFanSpeed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelMinFanSpeed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabSpeedQuality;
        private System.Windows.Forms.TabPage tabStructures;
        private System.Windows.Forms.GroupBox groupSpeed;
        private System.Windows.Forms.Label labelSpeedFast;
        private System.Windows.Forms.Label labelSpeedSlow;
        private System.Windows.Forms.Label labelSpeedInfill;
        private System.Windows.Forms.Label labelSpeedInnerPerimeter;
        private System.Windows.Forms.Label labelSpeedOuterPerimeter;
        private System.Windows.Forms.Label labelSpeedFirstLayer;
        private System.Windows.Forms.Label labelTravelMoves;
        private System.Windows.Forms.GroupBox groupQuality;
        /// <summary>
        /// Bound to actQualities in Connect, with Name as the display member.
        /// </summary>
        private System.Windows.Forms.ListBox listQualities;
        /// <summary>
        /// Bound to the same actQualities list as listQualities, so the default-quality choices
        /// always match the entries in the quality list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboDefaultQuality;
        private System.Windows.Forms.Label labelDefaultQuality;
        private RepetierHostExtender.utils.TextFloat textSpeedInfillFast;
        private RepetierHostExtender.utils.TextFloat textSpeedInnerFast;
        private RepetierHostExtender.utils.TextFloat textSpeedOuterFast;
        private RepetierHostExtender.utils.TextFloat textSpeedFirstLayerFast;
        private RepetierHostExtender.utils.TextFloat textSpeedTravelFast;
        private RepetierHostExtender.utils.TextFloat textSpeedInfillSlow;
        private RepetierHostExtender.utils.TextFloat textSpeedInnerSlow;
        private RepetierHostExtender.utils.TextFloat textSpeedOuterSlow;
        private RepetierHostExtender.utils.TextFloat textSpeedFirstLayerSlow;
        private RepetierHostExtender.utils.TextFloat textSpeedTravelSlow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonRemoveQuality;
        private System.Windows.Forms.Button buttonAddQuality;
        /// <summary>
        /// Group that receives the Mono bottom padding in the constructor, like the other group
        /// boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupSelectedQualitySetting;
        private System.Windows.Forms.Label labelFirstLayerHeight;
        private System.Windows.Forms.Label labelLayerHeight;
        private System.Windows.Forms.Label labelQualityName;
        private RepetierHostExtender.utils.TextFloat textQualityFirstLayerHeight;
        /// <summary>
        /// A plain TextBox, unlike the TextFloat controls for the two layer heights next to it, so
        /// the quality name is entered as free text.
        /// </summary>
        private System.Windows.Forms.TextBox textQualityName;
        private RepetierHostExtender.utils.TextFloat textQualityLayerHeight;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.TabPage tabGCodes;
        private System.Windows.Forms.TabPage tabExtrusion;
        private System.Windows.Forms.TextBox textGCode;
        private System.Windows.Forms.ListBox listGCodeSelector;
        private System.Windows.Forms.Button buttonQualityDown;
        private System.Windows.Forms.Button buttonQualityUp;
        private System.Windows.Forms.GroupBox groupSupport;
        private System.Windows.Forms.GroupBox groupInfill;
        private System.Windows.Forms.CheckBox checkSolidTopInfill;
        private System.Windows.Forms.CheckBox checkSolidBottomInfill;
        private RepetierHostExtender.utils.TextFloat textInfillOverlap;
        private System.Windows.Forms.Label label22;
        private RepetierHostExtender.utils.TextFloat textShellThickness;
        private System.Windows.Forms.Label labelInfillOverlap;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelShellThickness;
        private System.Windows.Forms.GroupBox groupRaft;
        private RepetierHostExtender.utils.TextFloat textRaftInterfaceLineWidth;
        private System.Windows.Forms.Label labelRaftInterfaceLineWidth;
        private RepetierHostExtender.utils.TextFloat textRaftInterfaceThickness;
        private System.Windows.Forms.Label labelRaftInterfaceThickness;
        private RepetierHostExtender.utils.TextFloat textRaftBaseLineWidth;
        private System.Windows.Forms.Label labelRaftBaseLineWidth;
        private RepetierHostExtender.utils.TextFloat textRaftBaseThickness;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label labelRaftBaseThickness;
        private System.Windows.Forms.Label label36;
        private RepetierHostExtender.utils.TextFloat textRaftLineSpacing;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label labelRaftLineSpacing;
        private System.Windows.Forms.Label label32;
        private RepetierHostExtender.utils.TextFloat textRaftExtraMargin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelRaftExtraMargin;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupSkirtBrim;
        /// <summary>
        /// A TextInteger, while the other skirt distance and length inputs next to it are TextFloat
        /// controls.
        /// </summary>
        private RepetierHostExtender.utils.TextInteger textBrimWidth;
        private RepetierHostExtender.utils.TextFloat textMinimalSkirtLength;
        private System.Windows.Forms.Label label31;
        private RepetierHostExtender.utils.TextFloat textSkirtDistance;
        private System.Windows.Forms.Label labelBrimWidth;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelMinimalSkirtLength;
        private RepetierHostExtender.utils.TextInteger textSkirtLineCount;
        private System.Windows.Forms.Label labelSkirtDistance;
        private System.Windows.Forms.Label labelSkirtLineCount;
        private System.Windows.Forms.ComboBox comboSupportType;
        private System.Windows.Forms.Label labelSupportType;
        private RepetierHostExtender.utils.TextFloat textSupportDistanceZ;
        private System.Windows.Forms.Label labelDistanceZ;
        private RepetierHostExtender.utils.TextFloat textSupportDistanceXY;
        private System.Windows.Forms.Label labelDistanceXY;
        private RepetierHostExtender.utils.TextFloat textSupportFillAmount;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelFillAmount;
        private System.Windows.Forms.Label label26;
        private RepetierHostExtender.utils.TextFloat textOverhangAngle;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelOverhangAngle;
        private System.Windows.Forms.Label label23;
        private RepetierHostExtender.utils.TextFloat textTopBottomThickness;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labelTopBottomThickness;
        private System.Windows.Forms.GroupBox groupMeshErrors;
        private System.Windows.Forms.CheckBox checkExtensiveStitching;
        private System.Windows.Forms.CheckBox checkKeepOpenFaces;
        private System.Windows.Forms.CheckBox checkCombineEverythingB;
        private System.Windows.Forms.CheckBox checkCombineEverythingA;
        private System.Windows.Forms.GroupBox groupMultiExtruderSettings;
        private System.Windows.Forms.CheckBox checkOozeShield;
        private System.Windows.Forms.CheckBox checkWipeAndPrimeTower;
        private RepetierHostExtender.utils.TextFloat textWipeAndPrimeVolume;
        private System.Windows.Forms.Label labelWipeAndPrimeVolume;
        private RepetierHostExtender.utils.TextFloat textRetractOnExtruderSwitch;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label labelRetractionOnExtruderSwitch;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupGeneralExtruderSettings;
        private System.Windows.Forms.CheckBox checkEnableRetraction;
        private System.Windows.Forms.CheckBox checkSpiralizeContour;
        private RepetierHostExtender.utils.TextFloat textRetractionDistance;
        private System.Windows.Forms.Label label46;
        private RepetierHostExtender.utils.TextFloat textRetractionSpeed;
        private System.Windows.Forms.Label label44;
        private RepetierHostExtender.utils.TextFloat textZHop;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelRetractionDistance;
        private RepetierHostExtender.utils.TextFloat textMinExtrusionBeforeRetract;
        private System.Windows.Forms.Label labelRetractionSpeed;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label labelZHop;
        private RepetierHostExtender.utils.TextFloat textMinTravelForRetraction;
        private System.Windows.Forms.Label labelMinExtrusionBeforeRetract;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelMinTavelForRetract;
        private System.Windows.Forms.ComboBox comboSupportExtruder;
        private System.Windows.Forms.Label labelSupportExtruder;
        private RepetierHostExtender.utils.TextFloat textPrintSpeedFast;
        private RepetierHostExtender.utils.TextFloat textPrintSpeedSlow;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label labelPrintSpeed;
        private RepetierHostExtender.utils.TextFloat textMultiVolumeOverlap;
        private System.Windows.Forms.Label labelVolumeOverlap;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupGeneral;
        private System.Windows.Forms.ComboBox comboGCodeFlavour;
        private System.Windows.Forms.Label labelFlavour;
        private System.Windows.Forms.Label labelSeeAlsoPSExtruders;
        private System.Windows.Forms.Button buttonCreateDefault;
        private System.Windows.Forms.Label labelCodeHints;
        private System.Windows.Forms.Label labelExtruderInfo;
        private System.Windows.Forms.ComboBox comboInfillType;
        private System.Windows.Forms.Label labelInfillType;
        private System.Windows.Forms.Label label13;
        private RepetierHostExtender.utils.TextInteger textSurfaceLayer;
        private System.Windows.Forms.Label labelNumSurfaceLayer;
        private RepetierHostExtender.utils.TextFloat textAirGap;
        private System.Windows.Forms.Label labelAirGap;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolTip toolTip;
        private RepetierHostExtender.utils.TextFloat textCutOffBottom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelCutOffBottom;
        private System.Windows.Forms.GroupBox groupPrintCooling;
        private RepetierHostExtender.utils.TextFloat textFanFullAtHeight;
        private System.Windows.Forms.CheckBox checkPrintCoolHeadLift;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labelFanFullAtHeight;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelMinimumSpeed;
        private RepetierHostExtender.utils.TextFloat textMinimumSpeed;
        private System.Windows.Forms.Panel panelStructureContainer;
        private RepetierHostExtender.utils.TextFloat textAirGapFirstLayer;
        private System.Windows.Forms.Label labelAirGapFirstLayer;
        /// <summary>
        /// Together with buttonImportPrint, buttonExportFilament and buttonImportFilament, this is
        /// one of the four import and export buttons centered by Connect under Mono.
        /// </summary>
        private System.Windows.Forms.Button buttonExportPrint;
        private System.Windows.Forms.Button buttonImportPrint;
        /// <summary>
        /// Print and filament each have their own open and save dialog, four dialogs in all, so
        /// settings made on one dialog do not carry over to the others.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFilePrint;
        private System.Windows.Forms.SaveFileDialog saveFilePrint;
        private System.Windows.Forms.SaveFileDialog saveFileFilament;
        private System.Windows.Forms.OpenFileDialog openFileFilament;
        private System.Windows.Forms.Button buttonExportFilament;
        /// <summary>
        /// Last of the ten buttons covered by the Mono image alignment in Connect.
        /// </summary>
        private System.Windows.Forms.Button buttonImportFilament;
        private RepetierHostExtender.utils.TextFloat textNozzleDiameter;
        private System.Windows.Forms.Label labelNozzleDiameterMM;
        private System.Windows.Forms.Label labelNozzleDiameter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelFirstLayerWidthPercent;
        private RepetierHostExtender.utils.TextFloat textFirstLayerWidthPercent;
        private System.Windows.Forms.Label label15;
        private RepetierHostExtender.utils.TextFloat textSpeedSkinMax;
        private RepetierHostExtender.utils.TextFloat textSpeedSkinMin;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labelSkinInfill;
        private System.Windows.Forms.ComboBox comboMinimizeCrossingPerimeter;
        private System.Windows.Forms.Label labelMinimizeCrossingPerimeter;
        private System.Windows.Forms.CheckBox checkPerimeterBeforeInfill;
        private System.Windows.Forms.TableLayoutPanel tableSpeed;
        private System.Windows.Forms.TableLayoutPanel tablePrintButtons;
        private System.Windows.Forms.TableLayoutPanel tableQualitySettings;
        private System.Windows.Forms.TableLayoutPanel tableInfill;
        private System.Windows.Forms.TableLayoutPanel tableInfillTopBottom;
        private System.Windows.Forms.TableLayoutPanel tableSupport;
        private System.Windows.Forms.TableLayoutPanel tableGeneral;
        private System.Windows.Forms.TableLayoutPanel tableRaft;
        private System.Windows.Forms.TableLayoutPanel tableSkirtBrim;
        private System.Windows.Forms.TableLayoutPanel tableMeshError;
        private System.Windows.Forms.TableLayoutPanel tableQuality;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableQualityBottom;
        private System.Windows.Forms.TableLayoutPanel tableQualityList;
        private System.Windows.Forms.TableLayoutPanel tableCodes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableMultiExtruder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableFilamentButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    }
}
