/*
 * Holds the part of the CuraEngine settings panel that fills in its display text and keeps its
 * print and filament pickers in step with the settings objects they edit. Translate writes the
 * localized captions, combo entries and tooltips into the controls. PrinterChanged sets the
 * printer folder and then reloads both pickers. The two list updaters fill a combo box and load
 * the form from the selected object. FilamentToForm and FormToFilament copy the same seven
 * filament values in opposite directions, and the "save as" handler uses the second to write a new
 * filament file under the printer folder.
 */
using System;
using System.Text;
using System.Windows.Forms;
using RepetierHostExtender.utils;
using RepetierHostExtender.interfaces;
using System.IO.Ports;
using RepetierHostExtender.objects;
using RepetierHostExtender.info;
using System.IO;

namespace CuraEngine
{
    public partial class CuraSettings : UserControl, IHostComponent
    {
        /// <summary>
        /// Looks up each caption through Trans.T and writes it into its control. Controls outside
        /// the ShowHelpBubbles block get their text and tooltips every time this runs.
        /// </summary>
        private void Translate()
        {

            // Translatable strings
            labelExtruderInfo.Text = Trans.T("L_CURA_EXTRUDER_INFO");
            tabAdvanced.Text = Trans.T("TAB_ADVANCED");
            tabPrint.Text = Trans.T("L_PRINT");
            tabFilament.Text = Trans.T("TAB_FILAMENT");
            tabSpeedQuality.Text = Trans.T("L_SPEED_AND_QUALITY");
            tabExtrusion.Text = Trans.T("L_EXTRUSION");
            tabStructures.Text = Trans.T("L_STRUCTURES");
            tabGCodes.Text = Trans.T("L_G-CODES");
            groupCooling.Text = Trans.T("L_COOLING");
            groupFilament.Text = Trans.T("TAB_FILAMENT");
            groupGeneral.Text = Trans.T("TAB_GENERAL");
            groupGeneralExtruderSettings.Text = Trans.T("L_GENERAL_EXTRUDER_SETTINGS");
            groupInfill.Text = Trans.T("L_INFILL");
            groupMeshErrors.Text = Trans.T("L_MESH_ERRORS");
            groupMultiExtruderSettings.Text = Trans.T("L_MULTI_EXTRUDER_SETTINGS");
            groupQuality.Text = Trans.T("L_QUALITY");
            groupRaft.Text = Trans.T("L_RAFT");
            groupSelectedQualitySetting.Text = Trans.T("L_SELECTED_QUALITY_SETTING");
            groupSkirtBrim.Text = Trans.T("L_SKIRT_AND_BRIM");
            groupSpeed.Text = Trans.T("L_SPEED");
            groupSupport.Text = Trans.T("L_SUPPORT");
            groupTemperature.Text = Trans.T("M_TEMPERATURE");
            labelBedTemperature.Text = Trans.T("L_BED_TEMPERATURE:");
            labelBrimWidth.Text = Trans.T("L_BRIM_WIDTH:");
            labelCuraSettings.Text = Trans.T("L_CURAENGINE_SETTINGS");
            labelDefaultQuality.Text = Trans.T("L_DEFAULT_QUALITY:");
            labelDistanceXY.Text = Trans.T("L_DISTANCE_XY:");
            labelDistanceZ.Text = Trans.T("L_DISTANCE_Z:");
            labelFilamentDiameter.Text = Trans.T("L_FILAMENT_DIAMETER");
            labelFillAmount.Text = Trans.T("L_FILL_AMOUNT:");
            labelFirstLayerHeight.Text = Trans.T("L_FIRST_LAYER_HEIGHT:");
            labelFlavour.Text = Trans.T("L_GCODE_FLAVOUR:");
            labelFlow.Text = Trans.T("L_FLOW:");
            labelInfillOverlap.Text = Trans.T("L_INFILL_OVERLAP:");
            labelInfillType.Text = Trans.T("L_INFILL_TYPE:");
            labelLayerHeight.Text = Trans.T("L_LAYER_HEIGHT");
            labelMaxFanSpeed.Text = Trans.T("L_MAX_FAN_SPEED:");
            labelMinExtrusionBeforeRetract.Text = Trans.T("L_MIN_EXTR_BEFORE_RETRACT:");
            labelMinFanSpeed.Text = Trans.T("L_MIN_FAN_SPEED:");
            labelMinimalLayerTime.Text = Trans.T("L_MIN_LAYER_TIME:");
            labelMinimalSkirtLength.Text = Trans.T("L_MIN_SKIRT_LENGTH:");
            labelMinTavelForRetract.Text = Trans.T("L_MIN_TRAVEL_BEFORE_RETRACT:");
            labelOverhangAngle.Text = Trans.T("L_OVERHANG_ANGLE:");
            labelPrintSpeed.Text = Trans.T("L_PRINT:");
            labelPrintTemperature.Text = Trans.T("L_PRINT_TEMPERATURE:");
            labelQualityName.Text = Trans.T("L_NAME:");
            labelRaftBaseLineWidth.Text = Trans.T("L_BASE_LINE_WIDTH:");
            labelRaftBaseThickness.Text = Trans.T("L_BASE_LINE_THICKNESS:");
            labelRaftExtraMargin.Text = Trans.T("L_EXTRA_MARGIN:");
            labelRaftInterfaceLineWidth.Text = Trans.T("L_INTERFACE_LINE_WIDTH:");
            labelRaftInterfaceThickness.Text = Trans.T("L_INTERFACE_THICKNESS:");
            labelRaftLineSpacing.Text = Trans.T("L_LINE_SPACING:");
            labelRetractionDistance.Text = Trans.T("L_RETRACTION_DISTANCE:");
            labelRetractionOnExtruderSwitch.Text = Trans.T("L_RETRACTION_ON_EXTRUDER_SWITCH:");
            labelRetractionSpeed.Text = Trans.T("L_RETRACTION_SPEED:");
            labelSeeAlsoPSExtruders.Text = Trans.T("L_SEE_ALSO_PRINTERSETTINGS");
            labelSkirtDistance.Text = Trans.T("L_SKIRT_DISTANCE:");
            labelSkirtLineCount.Text = Trans.T("L_SKIRT_LINE_COUNT:");
            labelSpeedFast.Text = Trans.T("L_FAST");
            labelSpeedFirstLayer.Text = Trans.T("L_FIRST_LAYER");
            // Reuses the "L_INFILL" key from the infill group header and appends the colon here,
            // where most other labels use a key that already ends in one.
            labelSpeedInfill.Text = Trans.T("L_INFILL") + ":";
            labelSpeedInnerPerimeter.Text = Trans.T("L_INNER_PERIMETER:");
            labelSpeedOuterPerimeter.Text = Trans.T("L_OUTER_PERIMETER:");
            labelSpeedSlow.Text = Trans.T("L_SLOW");
            labelSupportExtruder.Text = Trans.T("L_SUPPORT_EXTRUDER:");
            labelSupportType.Text = Trans.T("L_SUPPORT_PATTERN:");
            labelTopBottomThickness.Text = Trans.T("L_TOP/BOTTOM_THICKNESS:");
            labelTravelMoves.Text = Trans.T("L_TRAVEL:");
            labelVolumeOverlap.Text = Trans.T("L_VOLUME_OVERLAP:");
            labelWipeAndPrimeVolume.Text = Trans.T("L_WIPE_AND_PRIME_VOLUME:");
            labelZHop.Text = Trans.T("L_Z_HOP:");
            labelShellThickness.Text = Trans.T("L_SHELL_THICKNESS:");
            checkCombineEverythingA.Text = Trans.T("L_COMBINE_EVERYTHING_A");
            checkCombineEverythingB.Text = Trans.T("L_COMBINE_EVERYTHING_B");
            checkPrintCoolHeadLift.Text = Trans.T("L_COOL_HEAD_LIFT");
            checkEnableRetraction.Text = Trans.T("L_ENABLE_RETRACTION");
            checkExtensiveStitching.Text = Trans.T("L_EXTENSIVE_STITCHING");
            checkKeepOpenFaces.Text = Trans.T("L_KEEP_OPEN_FACES");
            checkOozeShield.Text = Trans.T("L_CREATE_OOZE_SHIELD");
            checkSolidBottomInfill.Text = Trans.T("L_SOLID_BOTTOM_INFILL");
            checkSolidTopInfill.Text = Trans.T("L_SOLID_TOP_INFILL");
            checkSpiralizeContour.Text = Trans.T("L_SPIRALIZE_CONTOUR");
            checkWipeAndPrimeTower.Text = Trans.T("L_CREATE_WIPE_PRIME");
            checkPerimeterBeforeInfill.Text = Trans.T("L_PERIMETER_BEFORE_INFILL");
            buttonClose.Text = Trans.T("B_CLOSE");
            // Each Delete, Save, Save As, Import and Export button gets two leading spaces before
            // the translated text, so the buttons share the same padding.
            buttonDeleteFilament.Text = "  "+Trans.T("B_DELETE");
            buttonDeletePrint.Text = "  " + Trans.T("B_DELETE");
            buttonSave.Text = "  " + Trans.T("B_SAVE");
            buttonSaveAs.Text = "  " + Trans.T("B_SAVE_AS");
            buttonSavePrint.Text = "  " + Trans.T("B_SAVE");
            buttonSavePrintAs.Text = "  " + Trans.T("B_SAVE_AS");
            labelAirGap.Text = Trans.T("L_AIR_GAP:");
            labelAirGapFirstLayer.Text = Trans.T("L_AIR_GAP_LAYER0:");
            labelNumSurfaceLayer.Text = Trans.T("L_NUM_SURFACE_LAYER:");
            // Combo entries are replaced by index, so the combo boxes must already hold at least
            // that many entries. Each index must keep meaning the same option: for infill, 0
            // automatic, 1 grid, 2 lines, 3 concentric, even though they are assigned out of
            // order.
            comboSupportType.Items[0] = Trans.T("L_GRID");
            comboSupportType.Items[1] = Trans.T("L_LINES");
            comboInfillType.Items[0] = Trans.T("L_AUTOMATIC");
            comboInfillType.Items[3] = Trans.T("L_CONCENTRIC_LINES");
            comboInfillType.Items[1] = Trans.T("L_GRID");
            comboInfillType.Items[2] = Trans.T("L_LINES");
            comboSupportExtruder.Items[0] = Trans.T("L_ANY_EXTRUDER");
            labelCodeHints.Text = Trans.T("L_CURACODEHINTS");
            textShellThickness.Tooltip = Trans.T("H_SHELL_THICKNESS");
            textRetractionSpeed.Tooltip = Trans.T("H_RETRACTION_SPEED");
            textRetractionDistance.Tooltip = Trans.T("H_RETRACTION_DISTANCE");
            textQualityFirstLayerHeight.Tooltip = Trans.T("H_FIRST_LAYER_HEIGHT");
            textMultiVolumeOverlap.Tooltip = Trans.T("H_VOLUME_OVERLAP");
            textSpeedTravelSlow.Tooltip = Trans.T("H_TRAVEL_SPEED");
            textSpeedTravelFast.Tooltip = Trans.T("H_TRAVEL_SPEED");
            textSpeedFirstLayerSlow.Tooltip = Trans.T("H_FIRST_LAYER_SPEED");
            textSpeedFirstLayerFast.Tooltip = Trans.T("H_FIRST_LAYER_SPEED");
            textSpeedInfillSlow.Tooltip = Trans.T("H_INFILL_SPEED");
            textSpeedInfillFast.Tooltip = Trans.T("H_INFILL_SPEED");
            textSpeedSkinMin.Tooltip = Trans.T("H_SKIN_SPEED");
            textSpeedSkinMax.Tooltip = Trans.T("H_SKIN_SPEED");
            labelSkinInfill.Text = Trans.T("L_SKIN_INFILL:");
            textSpeedOuterSlow.Tooltip = Trans.T("H_OUTER_PERIMETER_SPEED");
            textSpeedOuterFast.Tooltip = Trans.T("H_OUTER_PERIMETER_SPEED");
            textSpeedInnerSlow.Tooltip = Trans.T("H_INNER_PERIMETER_SPEED");
            textSpeedInnerFast.Tooltip = Trans.T("H_INNER_PERIMETER_SPEED");
            textMinimalLayerTime.Tooltip = Trans.T("H_MINIMUM_LAYER_TIME_COOLING");
            textQualityLayerHeight.Tooltip = Trans.T("H_LAYER_HEIGHT");
            textTopBottomThickness.Tooltip = Trans.T("H_TOP_BOTTOM_THICKNESS");
            textPrintSpeedSlow.Tooltip = Trans.T("H_PRINT_SPEED");
            textPrintSpeedFast.Tooltip = Trans.T("H_PRINT_SPEED");
            textPrintTemperature.Tooltip = Trans.T("H_PRINT_TEMPERATURE");
            textFilamentDiameter.Tooltip = Trans.T("H_FILAMENT_DIAMETER");
            textFlow.Tooltip = Trans.T("H_FLOW");
            labelCutOffBottom.Text = Trans.T("L_CUTOFF_BOTTOM");
            textCutOffBottom.Tooltip = Trans.T("H_CUT_OFF_OBJECT_BOTTOM");
            groupPrintCooling.Text = Trans.T("L_COOLING");
            labelMinimumSpeed.Text = Trans.T("L_MINIMUM_SPEED:");
            labelFanFullAtHeight.Text = Trans.T("L_FAN_FULL_AT_HEIGHT:");
            textMinExtrusionBeforeRetract.Tooltip = Trans.T("H_MINIMUM_EXTRUSION_BEFORE_RETRACT");
            textZHop.Tooltip = Trans.T("H_Z_HOP");
            buttonCreateDefault.Text = Trans.T("L_CREATE_DEFAULT");
            // Keeps the selector order of start, end, before-switch and after-switch G-code. This
            // replaces the entries' text and does not add new entries.
            listGCodeSelector.Items[0] = Trans.T("L_START_GCODE");
            listGCodeSelector.Items[1] = Trans.T("L_END_GCODE");
            listGCodeSelector.Items[2] = Trans.T("L_BEFORE_EXTRUDER_SWITCH");
            listGCodeSelector.Items[3] = Trans.T("L_AFTER_EXTRUDER_SWITCH");
            buttonImportPrint.Text = "  " + Trans.T("L_IMPORT");
            buttonImportFilament.Text = "  " + Trans.T("L_IMPORT");
            buttonExportPrint.Text = "  " + Trans.T("L_EXPORT");
            buttonExportFilament.Text = "  " + Trans.T("L_EXPORT");
            labelNozzleDiameter.Text = Trans.T("L_NOZZLE_DIAMETER:");
            labelNozzleDiameterMM.Text = Trans.T("L_0_OR_PRINTERSETTINGS:");
            labelFirstLayerWidthPercent.Text = Trans.T("L_FIRST_LAYER_EXTRUSION_WIDTH:");
            textFirstLayerWidthPercent.Tooltip = Trans.T("H_FIRST_LAYER_EXTRUSION_WIDTH");
            labelMinimizeCrossingPerimeter.Text = Trans.T("L_MINIMIZE_CROSSING_PERIMETERS") + ":";
            // Entries 0 to 2 of the crossing-perimeter combo are never, always and only skin, in
            // that order.
            comboMinimizeCrossingPerimeter.Items[0] = Trans.T("L_NEVER");
            comboMinimizeCrossingPerimeter.Items[1] = Trans.T("L_ALWAYS");
            comboMinimizeCrossingPerimeter.Items[2] = Trans.T("L_ONLY_SKIN");
            

            // The tooltips below are set only when the host shows help bubbles. When the option is
            // off, these controls keep whatever tooltip they had before this method ran.
            if(Trans.host.ShowHelpBubbles)
            {
                textNozzleDiameter.Tooltip = Trans.T("H_PS_DIAMETER");
                textSkirtLineCount.Tooltip = Trans.T("H_SKIRT_LINE_COUNT");
                textSkirtDistance.Tooltip = Trans.T("H_SKIRT_DISTANCE");
                textMinimalSkirtLength.Tooltip = Trans.T("H_MINIMUM_SKIRT_LENGTH");
                textFanFullAtHeight.Tooltip = Trans.T("H_FAN_FULL_ON_AT_HEIGHT");
                textMinFanSpeed.Tooltip = Trans.T("H_MIN_FAN_SPEED");
                textMaxFanSpeed.Tooltip = Trans.T("H_MAX_FAN_SPEED");
                textMinimumSpeed.Tooltip = Trans.T("H_MINIMUM_COOLING_SPEED");
                textInfillOverlap.Tooltip = Trans.T("H_INFILL_OVERLAP");
                textOverhangAngle.Tooltip = Trans.T("H_OVERHANG_ANGLE");
                textSupportFillAmount.Tooltip = Trans.T("H_SUPPORT_FILL_AMOUNT");
                textSupportDistanceXY.Tooltip = Trans.T("H_DISTANCE_XY");
                textSupportDistanceZ.Tooltip = Trans.T("H_DISTANCE_Z");
                textBrimWidth.Tooltip = Trans.T("H_BRIM_WIDTH");
                textRaftExtraMargin.Tooltip = Trans.T("H_RAFT_EXTRA_MARGIN");
                textRaftLineSpacing.Tooltip = Trans.T("H_RAFT_LINE_SPACING");
                textRaftBaseThickness.Tooltip = Trans.T("H_RAFT_BASE_LINE_THICKNESS");
                textRaftBaseLineWidth.Tooltip = Trans.T("H_RAFT_BASE_LINE_WIDTH");
                textRaftInterfaceThickness.Tooltip = Trans.T("H_RAFT_INTERFACE_THICKNESS");
                textRaftInterfaceLineWidth.Tooltip = Trans.T("H_RAFT_INTERFACE_LINE_WIDTH");
                textAirGap.Tooltip = Trans.T("H_AIR_GAP_OTHER_LAYERS");
                textAirGapFirstLayer.Tooltip = Trans.T("H_RAFT_AIG_GAP");
                textSurfaceLayer.Tooltip = Trans.T("H_RAFT_NUM_SURFACE_LAYER");
                textRetractOnExtruderSwitch.Tooltip = Trans.T("H_RETRACTION_ON_EXTRUDER_SWITCH");
                textWipeAndPrimeVolume.Tooltip = Trans.T("H_WIPE_AND_PRIME_VOLUME");
                textMinTravelForRetraction.Tooltip = Trans.T("H_MINIMUM_TRAVEL_BEFORE_RETRACT");
                // These controls take their help text through the shared ToolTip component instead
                // of a Tooltip property on the control.
                toolTip.SetToolTip(checkEnableRetraction, Trans.T("H_ENABLE_RETRACTION"));
                toolTip.SetToolTip(comboMinimizeCrossingPerimeter, Trans.T("H_MINIMIZE_CROSSING_PERIMETERS"));
                toolTip.SetToolTip(checkSolidTopInfill, Trans.T("H_SOLID_TOP_INFILL"));
                toolTip.SetToolTip(checkSolidBottomInfill, Trans.T("H_SOLID_BOTTOM_INFILL"));
                toolTip.SetToolTip(checkPrintCoolHeadLift, Trans.T("H_COOL_HEAD_LIFT"));
                toolTip.SetToolTip(comboSupportType, Trans.T("H_SUPPORT_PATTERN"));
                toolTip.SetToolTip(checkSpiralizeContour, Trans.T("H_SPIRALIZE_CONTOUR"));
                toolTip.SetToolTip(checkCombineEverythingA, Trans.T("H_COMBINE_EVERYTING_TYPE_A"));
                toolTip.SetToolTip(checkCombineEverythingB, Trans.T("H_COMBINE_EVERYTING_TYPE_B"));
                toolTip.SetToolTip(checkKeepOpenFaces, Trans.T("H_KEEP_OPEN_FACES"));
                toolTip.SetToolTip(checkExtensiveStitching, Trans.T("H_EXTENSIVE_STITCHING"));
                toolTip.SetToolTip(comboInfillType, Trans.T("H_INFILL_PATTERN"));
                toolTip.SetToolTip(checkWipeAndPrimeTower, Trans.T("H_CREATE_WIPE_AND_PRIME_TOWER"));
                toolTip.SetToolTip(checkOozeShield, Trans.T("H_OOZE_SHIELD"));
                toolTip.SetToolTip(textQualityName, Trans.T("H_NAME_SELECTED_QUALITY_SETTING"));
                toolTip.SetToolTip(comboInfillType, Trans.T("H_INFILL_PATTERN"));
                toolTip.SetToolTip(comboInfillType, Trans.T("H_INFILL_PATTERN"));
                toolTip.SetToolTip(checkPerimeterBeforeInfill, Trans.T("H_PS_PERIMETER_BEFORE_INFILL"));
            }
        }
        /// <summary>
        /// Reloads the panel for a new printer. printerPath must be set first, because both list
        /// updates read it to find the settings files.
        /// </summary>
        public void PrinterChanged(IPrinter printer, CuraEngineInstance inst)
        {
            printerPath = CuraEngine.CurrentPrinterSettingsFolder;
            // With no instance, null is passed as the active name and the fill routine picks the
            // selection. Only the first filament of the instance is used to choose the active
            // entry.
            UpdatePrintList(inst?.print);
            UpdateFilamentList((inst != null && inst.filaments.Count>0) ? inst.filaments[0] : null);
        }

        /// <summary>
        /// The name passed here must match the name the component is registered under with the
        /// host, or nothing is hidden.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            host.HideHostComponent("CuraSettings");
        }

        /// <summary>
        /// Saves the current filament form under a new name as a new .ini file in the printer's
        /// filament folder, unless an entry with that name already exists.
        /// </summary>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            // The last argument lists characters that would be special in the file name built
            // below: dot, slash, backslash, asterisk, question mark and double quote.
            string name = StringInput.GetString(Trans.T("L_SAVE_FILAMENT_SETTINGS_AS"), Trans.T("L_SELECT_SETTING_NAME"), "", true, @"./\*?""");
            // A null result means no name was given, so the method saves nothing and leaves the
            // list unchanged.
            if (name == null) return;
            bool found = false;
            // Trimming before the check means " PLA " is checked, and saved, as "PLA".
            name = name.Trim();
            // The duplicate check compares the trimmed input against each combo item's ToString.
            // Letter case is ignored, as the file names of a case-insensitive file system would.
            foreach (object item in comboFilamentConfig.Items)
            {
                if (string.Equals(item.ToString(), name, StringComparison.OrdinalIgnoreCase))
                {
                    // The loop does not stop at the first match. It only records that one exists.
                    found = true;
                }
            }
            if (found)
            {
                // When the name already exists, only an error box is shown. The current filament
                // object and its file stay untouched.
                System.Windows.Forms.MessageBox.Show(Trans.T("L_FILAMENT_SETTINGS_ALREADY_EXIST"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Builds the path from the printer folder, for example printerPath +
                // "\filament\PLA.ini" on Windows for the name "PLA", and makes that settings
                // object the active one.
                actFil = CuraEngine.FilamentSettingsForPath(printerPath + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + name + ".ini");
                // The form values must be copied in before Save. Otherwise the new file gets only
                // the values the new settings object already held.
                FormToFilament();
                actFil.Save(null);
                // Refills the combo and selects the new entry by name. If the selected object is
                // the one just saved, the form is not reloaded.
                UpdateFilamentList(name);
                // Notifies other listeners that the filament list changed. This runs after the
                // file is written and the panel's own combo is refilled.
                CuraEngine.FireFilamentListChanged();
            }
        }
        /// <summary>
        /// Refills the filament combo for printerPath and selects the entry named by active. The
        /// form is reloaded only if the selection changed the active filament object.
        /// </summary>
        void UpdateFilamentList(string active = null)
        {
            CuraEngine.FillFilamentCombo(comboFilamentConfig, printerPath, active);
            // Delete is enabled only when more than one entry is listed, so the last filament
            // setting cannot be deleted from here.
            buttonDeleteFilament.Enabled = comboFilamentConfig.Items.Count > 1;
            // The combo items are the settings objects themselves. This relies on the fill routine
            // leaving an entry selected.
            CuraFilamentSettings p = (CuraFilamentSettings)comboFilamentConfig.Items[comboFilamentConfig.SelectedIndex];
            // When the selected object is still actFil, the form is left alone, so values typed
            // into it but not yet saved stay in place.
            if (p != actFil) { actFil = p; FilamentToForm(); }
        }
        /// <summary>
        /// Works like UpdateFilamentList, but for the print settings combo and the active print
        /// object.
        /// </summary>
        void UpdatePrintList(string active = null)
        {
            CuraEngine.FillPrintCombo(comboPrint, printerPath, active);
            // As with filaments, at least one print setting must remain, so Delete needs two or
            // more entries.
            buttonDeletePrint.Enabled = comboPrint.Items.Count > 1;
            CuraPrintSettings p = (CuraPrintSettings)comboPrint.Items[comboPrint.SelectedIndex];
            // PrintToForm runs only after actPrint points to the newly selected object, so the
            // form shows that object's values.
            if (p != actPrint) { actPrint = p; PrintToForm(); }
        }
        /// <summary>
        /// Copies the seven filament values from actFil into their input controls. actFil must be
        /// set before this is called. Any field added here needs the matching line in
        /// FormToFilament.
        /// </summary>
        void FilamentToForm()
        {
            textFilamentDiameter.Value = actFil.diameter;
            textFlow.Value = actFil.multiplierPercent;
            textPrintTemperature.Value = actFil.printingTemperature;
            textBedTemperature.Value = actFil.bedTemperature;
            textMinFanSpeed.Value = actFil.fanSpeedMin;
            textMaxFanSpeed.Value = actFil.fanSpeedMax;
            textMinimalLayerTime.Value = actFil.minimalLayerTime;
        }
        /// <summary>
        /// Writes the same seven control values back into actFil. Nothing is saved to disk here;
        /// callers such as the Save As handler call Save afterwards.
        /// </summary>
        void FormToFilament()
        {
            actFil.diameter = textFilamentDiameter.Value;
            actFil.multiplierPercent = textFlow.Value;
            actFil.printingTemperature = textPrintTemperature.Value;
            actFil.bedTemperature = textBedTemperature.Value;
            actFil.fanSpeedMin = textMinFanSpeed.Value;
            actFil.fanSpeedMax = textMaxFanSpeed.Value;
            actFil.minimalLayerTime = textMinimalLayerTime.Value;
        }
    }
}
