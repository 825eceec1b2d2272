/*
 * Moves print and filament settings between in-memory settings objects and the controls of this
 * panel, and handles the panel's buttons, lists and validators. PrintToForm copies actPrint into
 * the controls, and FormToPrint copies them back; save, save-as and export call FormToPrint before
 * writing a file, so the file gets what the form shows. The shared updating flag tells the edit
 * handlers to ignore changes that code makes while filling controls. Quality rows are edited as
 * clones in actQualities, and the four G-code texts are edited in the gcodes array through one
 * text box. Neither reaches actPrint until FormToPrint runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using MB.Controls;
using RepetierHostExtender.interfaces;

namespace CuraEngine
{
    public partial class CuraSettings : UserControl, IHostComponent
    {
        /// <summary>
        /// Fills every control from actPrint with updating raised, so the TextChanged and
        /// ValueChanged handlers do not write the values being loaded straight back into the
        /// quality or G-code buffers.
        /// </summary>
        private void PrintToForm()
        {
            updating = true;
            textSpeedFirstLayerSlow.Value = actPrint.firstLayerSpeedMin;
            textSpeedFirstLayerFast.Value = actPrint.firstLayerSpeedMax;
            textSpeedInfillSlow.Value = actPrint.infillSpeedMin;
            textSpeedInfillFast.Value = actPrint.infillSpeedMax;
            textSpeedSkinMin.Value = actPrint.skinSpeedMin;
            textSpeedSkinMax.Value = actPrint.skinSpeedMax;
            textSpeedInnerSlow.Value = actPrint.innerPerimeterMin;
            textSpeedInnerFast.Value = actPrint.innerPerimeterMax;
            textSpeedOuterSlow.Value = actPrint.outerPerimeterMin;
            textSpeedOuterFast.Value = actPrint.outerPerimeterMax;
            textSpeedTravelSlow.Value = actPrint.travelSpeedMin;
            textSpeedTravelFast.Value = actPrint.travelSpeedMax;
            textPrintSpeedSlow.Value = actPrint.printSpeedMin;
            textPrintSpeedFast.Value = actPrint.printSpeedMax;
            textCutOffBottom.Value = actPrint.cutOffObjectBottom;
            textFanFullAtHeight.Value = actPrint.fanFullAtHeight;
            textMinimumSpeed.Value = actPrint.minimumSpeed;
            comboGCodeFlavour.SelectedIndex = actPrint.gcodeFlavour;
            // The four slots of gcodes follow the entries of listGCodeSelector, so slot 0 is the
            // start code and slot 1 the end code; textGCode shows whichever slot is selected.
            gcodes[0] = actPrint.startGCode;
            gcodes[1] = actPrint.endGCode;
            gcodes[2] = actPrint.preSwitchExtruderCode;
            gcodes[3] = actPrint.postSwitchExtruderCode;
            // Both bound controls are detached before actQualities is cleared and refilled, then
            // reattached so they list the new items.
            listQualities.DataSource = null;
            comboDefaultQuality.DataSource = null;
            actQualities.Clear();
            foreach (CuraPrintSettings.QualitySetting q in actPrint.qualities)
            {
                // Clones are stored so that edits in the quality editor change only actQualities,
                // and actPrint.qualities stays untouched until FormToPrint copies them back.
                actQualities.Add(q.Clone());
            }
            listQualities.DataSource = actQualities;
            comboDefaultQuality.DataSource = actQualities;
            buttonRemoveQuality.Enabled = listQualities.Items.Count > 1;
            textShellThickness.Value = actPrint.shellThickness;
            textTopBottomThickness.Value = actPrint.infillTopBottomThickness;
            textInfillOverlap.Value = actPrint.infillOverlapPercent;
            comboInfillType.SelectedIndex = actPrint.infillType;
            checkSolidBottomInfill.Checked = actPrint.solidInfillBottom;
            checkSolidTopInfill.Checked = actPrint.solidInfillTop;
            comboSupportType.SelectedIndex = actPrint.supportType;
            textOverhangAngle.Value = actPrint.supportOverhang;
            textSupportFillAmount.Value = actPrint.supportFillPercent;
            textSupportDistanceXY.Value = actPrint.supportDistanceXY;
            textSupportDistanceZ.Value = actPrint.supportDistanceZ;
            textSkirtLineCount.Value = actPrint.skirtLineCount;
            textSkirtDistance.Value = actPrint.skirtDistance;
            textMinimalSkirtLength.Value = actPrint.skirtMinimumLength;
            textBrimWidth.Value = actPrint.brimWidth;
            textRaftBaseLineWidth.Value = actPrint.raftBaseWidth;
            textRaftBaseThickness.Value = actPrint.raftBaseThickness;
            textRaftExtraMargin.Value = actPrint.raftExtraMargin;
            textRaftInterfaceLineWidth.Value = actPrint.raftInterfaceLineWidth;
            textRaftInterfaceThickness.Value = actPrint.raftInterfaceThickness;
            textRaftLineSpacing.Value = actPrint.raftLineSpacing;
            textAirGap.Value = actPrint.raftAirGap;
            textAirGapFirstLayer.Value = actPrint.raftAirGapLayer0;
            textSurfaceLayer.Value = actPrint.raftSurfaceLayer;
            checkCombineEverythingA.Checked = actPrint.fixCombineEverythingA;
            checkCombineEverythingB.Checked = actPrint.fixCombineEverythingB;
            checkKeepOpenFaces.Checked = actPrint.fixKeepOpenFaces;
            checkExtensiveStitching.Checked = actPrint.fixExtensiveStitching;
            checkSpiralizeContour.Checked = actPrint.spiralizeOuterContour;
            checkEnableRetraction.Checked = actPrint.enableRetraction;
            textRetractionSpeed.Value = actPrint.retractionSpeed;
            textRetractionDistance.Value = actPrint.retractionDistance;
            textMinTravelForRetraction.Value = actPrint.retractionMinimumTravel;
            textMinExtrusionBeforeRetract.Value = actPrint.minimumExtrusionBeforeRetract;
            textNozzleDiameter.Value = actPrint.nozzleDiameter;
            textZHop.Value = actPrint.zhop;
            comboMinimizeCrossingPerimeter.SelectedIndex = actPrint.combing;
            checkPrintCoolHeadLift.Checked = actPrint.coolHeadLift;
            checkWipeAndPrimeTower.Checked = actPrint.wipeAndPrimeTower;
            checkOozeShield.Checked = actPrint.oozeShield;
            textRetractOnExtruderSwitch.Value = actPrint.multiExtruderSwitchAmount;
            textWipeAndPrimeVolume.Value = actPrint.wipeAndPrimeTowerVolume;
            textMultiVolumeOverlap.Value = actPrint.multiVolumeOverlap;
            checkPerimeterBeforeInfill.Checked = actPrint.perimeterBeforeInfill;
            // Finds the default quality by signature rather than by position, and the last match
            // wins. If nothing matches, the first row is chosen; for example, with three rows and
            // the signature found at index 2, the combo selects index 2.
            int activeQuality = 0;
            for (int i = 0; i < actQualities.Count; i++)
                if (actQualities[i].signature == actPrint.defaultQuality)
                {
                    activeQuality = i;
                }
            // The guard skips selection on an empty combo, since setting SelectedIndex 0 on a
            // ComboBox with no items throws.
            if (comboDefaultQuality.Items.Count > 0)
            {
                comboDefaultQuality.SelectedIndex = activeQuality;
            }
            // The support extruder combo is rebuilt for the active printer: index 0 is "any
            // extruder", and indexes 1 to N stand for extruders 1 to N.
            comboSupportExtruder.Items.Clear();
            comboSupportExtruder.Items.Add(Trans.T("L_ANY_EXTRUDER"));
            for (int t = 1; t <= host.ActivePrinter.NumberOfExtruder; t++)
            {
                comboSupportExtruder.Items.Add(Trans.T1("L_EXTRUDER_X", t.ToString()));
            }
            // The stored value is the combo index minus one, so -1 means any extruder. With 2
            // extruders, a stored 1 selects index 2; -1 selects index 0; a stored 5, beyond this
            // printer's count, falls back to index 0.
            if (actPrint.supportExtruder < host.ActivePrinter.NumberOfExtruder)
            {
                comboSupportExtruder.SelectedIndex = actPrint.supportExtruder + 1;
            }
            else
            {
                comboSupportExtruder.SelectedIndex = 0;
            }
            // Makes sure a G-code slot is selected, then calls the selection handler directly,
            // because reassigning an index that is already selected raises no event and the text
            // box would keep the previous setting's code.
            if (listGCodeSelector.SelectedIndex == -1)
            {
                listGCodeSelector.SelectedIndex = 0;
            }
            buttonRemoveQuality.Enabled = listQualities.Items.Count > 1;
            listGCodeSelector_SelectedIndexChanged(null, null);
            updating = false;
        }
        /// <summary>
        /// Writes every control back into actPrint, the reverse of PrintToForm, and reads the
        /// G-code texts from the gcodes buffer rather than from textGCode.
        /// </summary>
        private void FormToPrint()
        {
            actPrint.firstLayerSpeedMin = textSpeedFirstLayerSlow.Value;
            actPrint.firstLayerSpeedMax = textSpeedFirstLayerFast.Value;
            actPrint.infillSpeedMin = textSpeedInfillSlow.Value;
            actPrint.infillSpeedMax = textSpeedInfillFast.Value;
            actPrint.skinSpeedMin = textSpeedSkinMin.Value;
            actPrint.skinSpeedMax = textSpeedSkinMax.Value;
            actPrint.innerPerimeterMin = textSpeedInnerSlow.Value;
            actPrint.innerPerimeterMax = textSpeedInnerFast.Value;
            actPrint.outerPerimeterMin = textSpeedOuterSlow.Value;
            actPrint.outerPerimeterMax = textSpeedOuterFast.Value;
            actPrint.travelSpeedMin = textSpeedTravelSlow.Value;
            actPrint.travelSpeedMax = textSpeedTravelFast.Value;
            actPrint.printSpeedMin = textPrintSpeedSlow.Value;
            actPrint.printSpeedMax = textPrintSpeedFast.Value;
            actPrint.cutOffObjectBottom = textCutOffBottom.Value;
            actPrint.gcodeFlavour = comboGCodeFlavour.SelectedIndex;
            actPrint.fanFullAtHeight = textFanFullAtHeight.Value;
            actPrint.minimumSpeed = textMinimumSpeed.Value;
            actPrint.startGCode = gcodes[0];
            actPrint.endGCode = gcodes[1];
            actPrint.preSwitchExtruderCode = gcodes[2];
            actPrint.postSwitchExtruderCode = gcodes[3];
            // Copies clones back so that later edits in the panel do not change the saved object
            // until the next FormToPrint.
            actPrint.qualities.Clear();
            foreach (CuraPrintSettings.QualitySetting q in actQualities)
            {
                actPrint.qualities.Add(q.Clone());
            }
            actPrint.shellThickness = textShellThickness.Value;
            actPrint.infillTopBottomThickness = textTopBottomThickness.Value;
            actPrint.infillOverlapPercent = textInfillOverlap.Value;
            actPrint.infillType = comboInfillType.SelectedIndex;
            actPrint.solidInfillBottom = checkSolidBottomInfill.Checked;
            actPrint.solidInfillTop = checkSolidTopInfill.Checked;
            actPrint.supportType = comboSupportType.SelectedIndex;
            actPrint.supportOverhang = textOverhangAngle.Value;
            actPrint.supportFillPercent = textSupportFillAmount.Value;
            actPrint.supportDistanceXY = textSupportDistanceXY.Value;
            actPrint.supportDistanceZ = textSupportDistanceZ.Value;
            actPrint.skirtLineCount = textSkirtLineCount.Value;
            actPrint.skirtDistance = textSkirtDistance.Value;
            actPrint.skirtMinimumLength = textMinimalSkirtLength.Value;
            actPrint.brimWidth = textBrimWidth.Value;
            actPrint.raftBaseWidth = textRaftBaseLineWidth.Value;
            actPrint.raftBaseThickness = textRaftBaseThickness.Value;
            actPrint.raftExtraMargin = textRaftExtraMargin.Value;
            actPrint.raftInterfaceLineWidth = textRaftInterfaceLineWidth.Value;
            actPrint.raftInterfaceThickness = textRaftInterfaceThickness.Value;
            actPrint.raftLineSpacing = textRaftLineSpacing.Value;
            actPrint.raftAirGap = textAirGap.Value;
            actPrint.raftAirGapLayer0 = textAirGapFirstLayer.Value;
            actPrint.raftSurfaceLayer = textSurfaceLayer.Value;
            actPrint.fixCombineEverythingA = checkCombineEverythingA.Checked;
            actPrint.fixCombineEverythingB = checkCombineEverythingB.Checked;
            actPrint.fixKeepOpenFaces = checkKeepOpenFaces.Checked;
            actPrint.fixExtensiveStitching = checkExtensiveStitching.Checked;
            actPrint.spiralizeOuterContour = checkSpiralizeContour.Checked;
            actPrint.enableRetraction = checkEnableRetraction.Checked;
            actPrint.retractionSpeed = textRetractionSpeed.Value;
            actPrint.retractionDistance = textRetractionDistance.Value;
            actPrint.retractionMinimumTravel = textMinTravelForRetraction.Value;
            actPrint.minimumExtrusionBeforeRetract = textMinExtrusionBeforeRetract.Value;
            actPrint.nozzleDiameter = textNozzleDiameter.Value;
            actPrint.zhop = textZHop.Value;
            actPrint.combing = comboMinimizeCrossingPerimeter.SelectedIndex;
            actPrint.coolHeadLift = checkPrintCoolHeadLift.Checked;
            actPrint.wipeAndPrimeTower = checkWipeAndPrimeTower.Checked;
            actPrint.oozeShield = checkOozeShield.Checked;
            actPrint.multiExtruderSwitchAmount = textRetractOnExtruderSwitch.Value;
            actPrint.wipeAndPrimeTowerVolume = textWipeAndPrimeVolume.Value;
            // Turns the combo index back into the stored form: index 0 becomes -1 (any extruder),
            // and index 2 becomes extruder 1.
            actPrint.supportExtruder = comboSupportExtruder.SelectedIndex - 1;
            actPrint.multiVolumeOverlap = textMultiVolumeOverlap.Value;
            actPrint.perimeterBeforeInfill = checkPerimeterBeforeInfill.Checked;
            // Needs a selected default quality; it stores the row's signature rather than its
            // index, so later reordering of the rows does not change which quality is the default.
            actPrint.defaultQuality = ((CuraPrintSettings.QualitySetting)comboDefaultQuality.SelectedItem).signature;
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Copies the form into actFil before saving, so edits made since the last load are
            // included, then tells listeners that the filament list changed.
            FormToFilament();
            actFil.Save(null);
            CuraEngine.FireFilamentListChanged();
        }

        /// <summary>
        /// Only sets or clears the error mark beside the box; e.Cancel is never set, so focus can
        /// still leave a field marked as invalid.
        /// </summary>
        private void float_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (NumberConversion.ContainsReal(textBox.Text))
            {
                errorProvider.SetError(textBox, "");
            }
            else
            {
                errorProvider.SetError(textBox, Trans.T("L_NOT_A_NUMBER"));
            }
        }

        /// <summary>
        /// Accepts zero and positive reals. For example, "-0.5" is flagged as needing a positive
        /// number, and "abc" is flagged as not a number.
        /// </summary>
        private void floatPlus_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (NumberConversion.ContainsReal(textBox.Text))
            {
                if (NumberConversion.ToDouble(textBox.Text) >= 0)
                {
                    errorProvider.SetError(textBox, "");
                }
                else
                {
                    errorProvider.SetError(textBox, Trans.T("L_POSITIVE_NUMBER_REQUIRED"));
                }
            }
            else
            {
                errorProvider.SetError(textBox, Trans.T("L_NOT_A_NUMBER"));
            }
        }

        private void int_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                // int.Parse throws on empty text, on a decimal such as "1.5" and on values outside
                // the int range; the catch reports all of these as not an integer.
                int n = int.Parse(textBox.Text);
                if (n >= 0)
                {
                    errorProvider.SetError(textBox, "");
                }
                else
                {
                    // A negative integer is flagged with the not-a-number message key, not the
                    // not-an-integer key.
                    errorProvider.SetError(textBox, Trans.T("L_NOT_A_NUMBER"));
                }
            }
            catch
            {
                errorProvider.SetError(textBox, Trans.T("L_NOT_AN_INTEGER"));
            }
        }

        private void comboFilamentConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the combo has no selection, and then the form is left as
            // it is.
            actFil = (CuraFilamentSettings)comboFilamentConfig.SelectedItem;
            if (actFil != null) FilamentToForm();
        }

        private void buttonDeleteFilament_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Trans.T("L_REALLY_DELETE_FILAMENT_SETTING"), Trans.T("L_SECURITY_QUESTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the file first, then drops the cached settings object for that path so
                // that a later lookup does not return the deleted setting, and then rebuilds the
                // list and notifies listeners.
                System.IO.File.Delete(actFil.filename);
                CuraEngine.UncacheFilamentSetting(actFil.filename);
                UpdateFilamentList(null);
                CuraEngine.FireFilamentListChanged();
            }
        }

        private void listGCodeSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loading text into textGCode raises TextChanged, and the flag stops
            // textGCode_TextChanged from writing it back. The flag is set to false at the end
            // rather than restored to its earlier value.
            updating = true;
            if (listGCodeSelector.SelectedIndex < 0)
            {
                textGCode.Text = "";
                textGCode.Enabled = false;
            }
            else
            {
                textGCode.Text = gcodes[listGCodeSelector.SelectedIndex];
                textGCode.Enabled = true;
            }
            updating = false;
        }

        private void textGCode_TextChanged(object sender, EventArgs e)
        {
            // Stores each edit into the gcodes slot of the current selection; the text reaches
            // actPrint only through FormToPrint.
            if (updating) return;
            if (listGCodeSelector.SelectedIndex >= 0) gcodes[listGCodeSelector.SelectedIndex] = textGCode.Text;
        }

        private void buttonSavePrint_Click(object sender, EventArgs e)
        {
            // Saves to the current setting's own file after copying the form into it.
            FormToPrint();
            actPrint.Save(null);
        }

        private void buttonSavePrintAs_Click(object sender, EventArgs e)
        {
            string name = StringInput.GetString(Trans.T("L_SAVE_PRINT_SETTINGS_AS"), Trans.T("L_SELECT_SETTING_NAME"), "", true, @"./\*?""");
            // A null name means the input dialog was cancelled; the name is trimmed before the
            // duplicate check, so " Fine " collides with an existing "fine".
            if (name == null) return;
            bool alreadyExists = false;
            name = name.Trim();
            // Duplicates are found by comparison with each entry's display text, ignoring case.
            foreach (object n in comboPrint.Items)
            {
                if (string.Equals(n.ToString(), name, StringComparison.OrdinalIgnoreCase)) alreadyExists = true;
            }
            if (alreadyExists)
            {
                MessageBox.Show(Trans.T("L_PRINT_SETTINGS_ALREADY_EXIST"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Builds a settings object for the new path, for example printerPath +
            // "/print/Fine.ini", and replaces actPrint with it. FormToPrint then fills it from the
            // form, so the unsaved edits go into the new file, and the previously selected setting
            // keeps its saved state.
            actPrint = CuraEngine.PrintSettingsForPath(printerPath + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + name + ".ini");
            FormToPrint();
            actPrint.Save(null);
            // Refreshes the list with the new name, then tells other listeners that the print list
            // changed.
            UpdatePrintList(name);
            CuraEngine.FirePrintListChanged();
        }

        private void buttonDeletePrint_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Really delete print setting?", Trans.T("L_SECURITY_QUESTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Follows the same order as the filament delete: remove the file, drop the cached
                // object for that path, refresh the list, then notify listeners.
                System.IO.File.Delete(actPrint.filename);
                CuraEngine.UncachePrintSetting(actPrint.filename);
                UpdatePrintList(null);
                CuraEngine.FirePrintListChanged();
            }
        }

        private void listQualities_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves and restores the flag instead of clearing it, so a call made while PrintToForm
            // is filling controls and rebinding the list leaves the flag raised for the rest of
            // that fill.
            bool wasUpdating = updating;
            updating = true;
            if (listQualities.SelectedIndex < 0)
            {
                textQualityName.Enabled = false;
                textQualityLayerHeight.Enabled = false;
                textQualityFirstLayerHeight.Enabled = false;
                textFirstLayerWidthPercent.Enabled = false;
            }
            else
            {
                // The previous selection is kept so that the editor boxes are reloaded only when a
                // different object is selected; the comparison is by reference.
                CuraPrintSettings.QualitySetting q = actQuality;
                actQuality = (CuraPrintSettings.QualitySetting)listQualities.SelectedItem;
                textQualityName.Enabled = true;
                textQualityLayerHeight.Enabled = true;
                textQualityFirstLayerHeight.Enabled = true;
                textFirstLayerWidthPercent.Enabled = true;
                if (actQuality != q)
                {
                    textQualityName.Text = actQuality.name;
                    textQualityLayerHeight.Value = actQuality.layerHeight;
                    textQualityFirstLayerHeight.Value = actQuality.firstLayerHeight;
                    textFirstLayerWidthPercent.Value = actQuality.layer0WidthPercent;
                }
            }
            updating = wasUpdating;
        }

        private void textQualityName_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (actQuality == null) return;
            // The caret position is recorded before the name is assigned and put back afterwards
            // with focus returned to the box, so typing goes on at the same place.
            int selStart = textQualityName.SelectionStart;
            actQuality.Name = textQualityName.Text;
            textQualityName.Focus();
            textQualityName.SelectionStart = selStart;
        }

        private void textQualityLayerHeight_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (actQuality == null) return;
            // Parses the text on every keystroke; the ValueChanged handler below writes the same
            // field from the control's Value.
            actQuality.layerHeight = NumberConversion.ToDouble(textQualityLayerHeight.Text);
        }

        private void textQualityFirstLayerHeight_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (actQuality == null) return;
            // Mirrors textQualityFirstLayerHeight_ValueChanged, which writes the same field from
            // the parsed Value.
            actQuality.firstLayerHeight = NumberConversion.ToDouble(textQualityFirstLayerHeight.Text);
        }

        private void buttonAddQuality_Click(object sender, EventArgs e)
        {
            // A new quality with default values is added to the bound collection and selected,
            // which loads it into the editor boxes through listQualities_SelectedIndexChanged.
            CuraPrintSettings.QualitySetting q = new CuraPrintSettings.QualitySetting();
            actQualities.Add(q);
            listQualities.SelectedItem = q;
            // Removal is enabled only when more than one row exists, so the buttons never let the
            // list become empty.
            buttonRemoveQuality.Enabled = listQualities.Items.Count > 1;
        }

        private void buttonRemoveQuality_Click(object sender, EventArgs e)
        {
            CuraPrintSettings.QualitySetting q = (CuraPrintSettings.QualitySetting)listQualities.SelectedItem;
            if (q == null) return;
            // The row is removed from actQualities, the collection bound to the list, rather than
            // from listQualities.Items.
            actQualities.Remove(q);
            buttonRemoveQuality.Enabled = listQualities.Items.Count > 1;
        }

        private void buttonQualityUp_Click(object sender, EventArgs e)
        {
            // Indexes below 1 cover both no selection (-1) and the top row, which cannot move up.
            if (listQualities.SelectedIndex < 1)
                return;
            int idx = listQualities.SelectedIndex;
            CuraPrintSettings.QualitySetting q = actQualities[idx];
            CuraPrintSettings.QualitySetting o = actQualities[idx - 1];
            // Swaps in place: with idx 2, the entries at 2 and 1 change places, and q is then
            // selected at its new index 1.
            actQualities[idx] = o;
            actQualities[idx - 1] = q;
            // Under Mono the DataSource is detached and reattached, so the list is drawn again
            // from the swapped collection before the moved row is reselected.
            if (Trans.host.IsMono)
            {
                listQualities.DataSource = null;
                listQualities.DataSource = actQualities;
            }
            listQualities.SelectedItem = q;
        }

        private void buttonQualityDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down; for example, with 3 rows, index 2 returns here, while
            // index 0 swaps with index 1.
            if (listQualities.SelectedIndex >= listQualities.Items.Count - 1)
                return;
            int idx = listQualities.SelectedIndex;
            CuraPrintSettings.QualitySetting q = actQualities[idx];
            CuraPrintSettings.QualitySetting o = actQualities[idx + 1];
            actQualities[idx] = o;
            actQualities[idx + 1] = q;
            if (Trans.host.IsMono)
            {
                listQualities.DataSource = null;
                listQualities.DataSource = actQualities;
            }
            listQualities.SelectedItem = q;
        }

        private void textQualityName_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void comboPrint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the newly selected print setting into the form; a null selection leaves the
            // controls as they are.
            actPrint = (CuraPrintSettings)comboPrint.SelectedItem;
            if (actPrint != null) PrintToForm();
        }

        private void CuraSettings_Load(object sender, EventArgs e)
        {
            // The first fill of the panel runs through PrinterChanged, with the host's active
            // printer and the current engine instance.
            PrinterChanged(host.ActivePrinter, CuraEngineInstance.actInstance);
        }

        private void buttonCreateDefault_Click(object sender, EventArgs e)
        {
            // Only the start slot (0) and end slot (1) have generated defaults; other slots are
            // left unchanged. Writing textGCode.Text raises TextChanged, which stores the default
            // into gcodes while updating is false.
            switch(listGCodeSelector.SelectedIndex)
            {
                case 0: textGCode.Text = actPrint.DefaultStartCode();break;
                case 1: textGCode.Text = actPrint.DefaultEndCode(); break;
            }
        }

        private void buttonExportPrint_Click(object sender, EventArgs e)
        {
            if (saveFilePrint.ShowDialog() == DialogResult.OK)
            {
                // The form is copied into actPrint before the export, so the exported file matches
                // the form. actPrint's own file is not rewritten here.
                FormToPrint();
                actPrint.Save(saveFilePrint.FileName);
            }
        }

        private void buttonImportPrint_Click(object sender, EventArgs e)
        {
            if (openFilePrint.ShowDialog() != DialogResult.OK)
                return;
            CuraPrintSettings imported = new CuraPrintSettings();
            imported.Load(openFilePrint.FileName);
            string name = openFilePrint.FileName;
            // Takes the setting name from the chosen file: "C:\\x\\Fine.rcp" becomes "C:\\x\\Fine"
            // and then "Fine". The suffix test is case-sensitive, so "Fine.RCP" or "Fine.ini"
            // keeps its extension in the name, and "Fine.ini" would be saved as "Fine.ini.ini".
            if (name.EndsWith(".rcp")) name = name.Substring(0, name.Length - 4);
            name=new FileInfo(name).Name;
            if (name == null) return;
            bool alreadyExists = false;
            name = name.Trim();
            // The duplicate check works as in save-as: it compares with each entry's display text
            // and ignores case.
            foreach (object n in comboPrint.Items)
            {
                if (string.Equals(n.ToString(), name, StringComparison.OrdinalIgnoreCase)) alreadyExists = true;
            }
            if (alreadyExists)
            {
                MessageBox.Show(Trans.T("L_PRINT_SETTINGS_ALREADY_EXIST"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reloads through PrintSettingsForPath instead of using imported directly, so the panel edits
            // the same object that CuraEngine keeps for that path.
            imported.Save(printerPath + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + name + ".ini");
            actPrint = CuraEngine.PrintSettingsForPath(printerPath + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + name + ".ini");
            PrintToForm();
            UpdatePrintList(name);
            CuraEngine.FirePrintListChanged();
        }

        private void buttonExportFilament_Click(object sender, EventArgs e)
        {
            if (saveFileFilament.ShowDialog() != DialogResult.OK)
                return;
            FormToFilament();
            // Copies the form into actFil before writing the export file; actFil's own file is not
            // rewritten here.
            actFil.Save(saveFileFilament.FileName);
        }

        private void buttonImportFilament_Click(object sender, EventArgs e)
        {
            if (openFileFilament.ShowDialog() != DialogResult.OK)
                return;
            CuraFilamentSettings imported = new CuraFilamentSettings();
            imported.Load(openFileFilament.FileName);
            string name = openFileFilament.FileName;
            // Derives the name the same way as the print import, but strips ".rcf", so
            // "D:\\f\\PETG.rcf" becomes "PETG".
            if (name.EndsWith(".rcf")) name = name.Substring(0, name.Length - 4);
            name = new FileInfo(name).Name;
            if (name == null) return;
            bool alreadyExists = false;
            name = name.Trim();
            foreach (object n in comboFilamentConfig.Items)
            {
                if (string.Equals(n.ToString(), name, StringComparison.OrdinalIgnoreCase)) alreadyExists = true;
            }
            if (alreadyExists)
            {
                MessageBox.Show(Trans.T("L_FILAMENT_SETTINGS_ALREADY_EXIST"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Writes the imported data to the printer's filament folder, then loads it again
            // through FilamentSettingsForPath, so the panel works on the object that CuraEngine
            // keeps for that path.
            imported.Save(printerPath + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + name + ".ini");
            actFil = CuraEngine.FilamentSettingsForPath(printerPath + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + name + ".ini");
            FilamentToForm();
            UpdateFilamentList(name);
            CuraEngine.FireFilamentListChanged();
        }

        private void CuraSettings_Resize(object sender, EventArgs e)
        {
        }

        private void textFirstLayerWidthPercent_ValueChanged(TextFloat sender, double val)
        {
            if (updating) return;
            if (actQuality == null) return;
            // The ValueChanged handlers take the control's parsed Value and skip programmatic
            // fills and the case where no quality is selected.
            actQuality.layer0WidthPercent = textFirstLayerWidthPercent.Value;
        }

        private void textQualityFirstLayerHeight_ValueChanged(TextFloat sender, double val)
        {
            if (updating) return;
            if (actQuality == null) return;
            actQuality.firstLayerHeight = textQualityFirstLayerHeight.Value;
        }

        private void textQualityLayerHeight_ValueChanged(TextFloat sender, double val)
        {
            if (updating) return;
            if (actQuality == null) return;
            actQuality.layerHeight = textQualityLayerHeight.Value;
        }


        private void tabControl2_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws the tab headers by hand. First it paints white over the header strip from the
            // right edge of the last tab across to the control's right edge, one pixel taller than
            // a tab, on every call, before the index check.
            SolidBrush fillBrush = new SolidBrush(Color.White);
            Rectangle rectangle = tabControl2.GetTabRect(tabControl2.TabPages.Count - 1);
            Rectangle whiteArea = new Rectangle();
            whiteArea.Location = new Point(rectangle.Right, 0);
            whiteArea.Size = new Size(tabControl2.Right - whiteArea.Left, rectangle.Height + 1);
            e.Graphics.FillRectangle(fillBrush, whiteArea);
            // An out-of-range index still gets the strip painted; the brush is disposed on this
            // early exit too, since the using statement covers only the second brush.
            if (e.Index < 0 || e.Index >= tabControl2.TabPages.Count) { fillBrush.Dispose(); return; }
            TabPage tab = tabControl2.TabPages[e.Index];
            Rectangle r = e.Bounds;
            // Selected tab text is shifted up 2 pixels and others down 1, so the selected header
            // looks raised; the shift applies to r only, while the fills use e.Bounds.
            int dy = e.State == DrawItemState.Selected ? -2 : 1;
            r.Offset(1, dy);
            if (e.State == DrawItemState.Selected)
            {
                // The selected tab is drawn on a white background with a fixed blue text color.
                e.Graphics.FillRectangle(fillBrush, e.Bounds);
                Color blueColor = Color.FromArgb(0, 164, 207);
                TextRenderer.DrawText(e.Graphics, tab.Text, this.Font, r, blueColor);
            }
            else
            {
                // An unselected tab gets a 3-pixel white band just above its bounds, widened by 2
                // pixels on each side, and then its own BackColor and ForeColor.
                e.Graphics.FillRectangle(fillBrush, e.Bounds.Left - 2, e.Bounds.Top - 3, e.Bounds.Width + 4, 3);
                using (SolidBrush back = new SolidBrush(tab.BackColor)) e.Graphics.FillRectangle(back, e.Bounds);
                TextRenderer.DrawText(e.Graphics, tab.Text, this.Font, r, tab.ForeColor);
            }
            fillBrush.Dispose();
        }

    }
}
