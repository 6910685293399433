/*
 * Converts a measured value into a probe's unit for channels B, C, D and 5, using a straight line
 * fitted through two points. Turning on a channel's checkbox fills four fields (minimum and
 * maximum on the A side and the V side). The values come either from a preset chosen by combo-box
 * index or, from a per-channel start index on, from a probe file read by loadXmlProbe. The
 * channel's Ratio method parses those fields and stores slope and offset in its g_CurrentRatio and
 * g_CurrentConst fields, which its CurrentProbesFunc then applies. Turning the checkbox off resets
 * slope 1 and offset 0, so the Func returns its input unchanged, and sets the unit to V.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace DataOutput {
	public partial class Form1: Form {
		/// <summary>
		/// Rebuilds channel B's probe state from the checkbox and the combo-box index: controls,
		/// the m_IsCurrentProbeschB flag, the four range fields, the line coefficients and the
		/// unit. Preset and file branches write the fields first and then call
		/// CurrentProbeschBRatio, because that method reads the coefficients back out of the text
		/// boxes.
		/// </summary>
		private void currentProbeschB() {
			if (checkBoxCurrentProbeschB.Checked) {
				txtBoxCurrentProbesUnitchB.Enabled = true;
				panelCurrentProbesCustomizechB.Enabled = true;
				m_IsCurrentProbeschB = true;
				// Resetting to the identity line here means any path that does not reach
				// CurrentProbeschBRatio leaves a working mapping. Examples are an index below
				// startItemNum or a file that fails to load.
				g_CurrentRatiochB = 1.0;
				g_CurrentConstchB = 0.0;
				int selectId = cobBoxCurrentProbeschB.SelectedIndex;
				switch (selectId) {
					// Both points lie on y = x, so the ratio is 1 and the constant 0: the identity
					// mapping.
					case 0:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "1.000";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					// Symmetric range: ratio = (5 - -5) / (3.248 - -3.248) = 10 / 6.496 ≈ 1.5394,
					// and constant = -5 - 1.5394 × -3.248 ≈ 0, so 3.248 on the V side maps to 5.
					case 1:
						txtBoxCurrentProbesMinAchB.Text = "-5.000";
						txtBoxCurrentProbesMinVchB.Text = "-3.248";
						txtBoxCurrentProbesMaxAchB.Text = "5.000";
						txtBoxCurrentProbesMaxVchB.Text = "3.248";
						CurrentProbeschBRatio();
						break;


					case 2:
						txtBoxCurrentProbesMinAchB.Text = "-5.000";
						txtBoxCurrentProbesMinVchB.Text = "-0.919";
						txtBoxCurrentProbesMaxAchB.Text = "5.000";
						txtBoxCurrentProbesMaxVchB.Text = "0.919";
						CurrentProbeschBRatio();
						break;


					case 3:
						txtBoxCurrentProbesMinAchB.Text = "-5.000";
						txtBoxCurrentProbesMinVchB.Text = "-0.613";
						txtBoxCurrentProbesMaxAchB.Text = "5.000";
						txtBoxCurrentProbesMaxVchB.Text = "0.613";
						CurrentProbeschBRatio();
						break;


					// Ratio = 0.5 / 7.608 ≈ 0.0657 with constant 0. This index is also the one the
					// unit code below switches to V.
					case 4:
						txtBoxCurrentProbesMinAchB.Text = "-0.250";
						txtBoxCurrentProbesMinVchB.Text = "-3.804";
						txtBoxCurrentProbesMaxAchB.Text = "0.250";
						txtBoxCurrentProbesMaxVchB.Text = "3.804";
						CurrentProbeschBRatio();
						break;


					// Ratio = (5 - 0) / (1 - 0) = 5 and constant 0, so 0.2 maps to 1. Cases 6 to 9
					// follow the same pattern with ratios 20, 30, 50 and 100.
					case 5:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "5.000";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					case 6:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "20.00";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					case 7:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "30.00";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					case 8:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "50.00";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					case 9:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "100.0";
						txtBoxCurrentProbesMaxVchB.Text = "1.000";
						CurrentProbeschBRatio();
						break;


					// Ratio = 0.010 / 0.001 = 10, constant 0.
					case 10:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "0.010";
						txtBoxCurrentProbesMaxVchB.Text = "0.001";
						CurrentProbeschBRatio();
						break;


					case 11:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "0.100";
						txtBoxCurrentProbesMaxVchB.Text = "0.001";
						CurrentProbeschBRatio();
						break;


					// Same four values as case 11, so both indexes give ratio 100 and constant 0.
					case 12:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "0.100";
						txtBoxCurrentProbesMaxVchB.Text = "0.001";
						CurrentProbeschBRatio();
						break;


					// Ratio = 1 / 0.001 = 1000, constant 0.
					case 13:
						txtBoxCurrentProbesMinAchB.Text = "0.000";
						txtBoxCurrentProbesMinVchB.Text = "0.000";
						txtBoxCurrentProbesMaxAchB.Text = "1.000";
						txtBoxCurrentProbesMaxVchB.Text = "0.001";
						CurrentProbeschBRatio();
						break;


					// Handles every index past the built-in presets, and also SelectedIndex -1
					// when nothing is selected.
					default:
						g_CurrentRatiochB = 1.0;
						g_CurrentConstchB = 0.0;
						// File probes are numbered from startItemNum in the combo box. Subtracting
						// it gives the entry passed to loadXmlProbe, for example index
						// startItemNum + 2 loads entry 2. A negative result skips loading
						// entirely, leaving the fields as they were and the line at identity.
						int tempValue = selectId - m_ProbesFilesInfo.startItemNum;
						if (tempValue >= 0) {
							// A return of 0 is treated as a failed load: the message box is shown,
							// the fields stay unchanged and the identity line set above stays in
							// force.
							int res = loadXmlProbe(tempValue);
							if (res == 0) {
								Mbox("XML file error!", "");
							} else {
								// The file's two points are written with three decimals in the
								// invariant culture, so CurrentProbeschBRatio parses back these
								// rounded values rather than the raw loaded numbers.
								txtBoxCurrentProbesMinAchB.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMinVchB.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxAchB.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxVchB.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
								CurrentProbeschBRatio();
							}
						}
						break;
				}
				// The unit starts as A, becomes V only for preset index 4, and is then overridden
				// by the file unit for any index at or above startItemNum. That override runs
				// after the index-4 check, so it wins if both apply. It also applies when
				// loadXmlProbe returned 0.
				string unitName = "A";
				if (selectId.Equals(4)) {
					unitName = "V";
				}
				if ((selectId - m_ProbesFilesInfo.startItemNum) >= 0) {
					unitName = m_ProbesFilesInfo.Unit;
				}
				// The unit text box, both unit labels and UnitchB always get the same value here.
				// Later edits in the box reach the others only through the KeyUp handler.
				txtBoxCurrentProbesUnitchB.Text = unitName;
				labCurrentProbesMinAUnitchB.Text = unitName;
				labCurrentProbesMinBUnitchB.Text = unitName;
				UnitchB = unitName;
			} else {
				txtBoxCurrentProbesUnitchB.Enabled = false;
				panelCurrentProbesCustomizechB.Enabled = false;
				m_IsCurrentProbeschB = false;
				g_CurrentRatiochB = 1.0;
				g_CurrentConstchB = 0.0;
				UnitchB = "V";
			}
			// Forces the panel to repaint after its enabled state and field contents change.
			panelCurrentProbesCustomizechB.Refresh();
		}
		/// <summary>
		/// Applies the fitted line, for example ratio 5 and constant 0 turn 0.2 into 1.0. While the
		/// channel is off, ratio 1 and constant 0 return val unchanged.
		/// </summary>
		private double CurrentProbesFunchB(double val) {
			return g_CurrentRatiochB * val + g_CurrentConstchB;
		}
		/// <summary>
		/// Copies the trimmed unit text on every key release, so an emptied box gives an empty
		/// unit. The line coefficients are not touched.
		/// </summary>
		private void txtBoxCurrentProbesUnitchB_KeyUp(object sender, KeyEventArgs e) {
			string unitname = txtBoxCurrentProbesUnitchB.Text.Trim();
			UnitchB = unitname;
			labCurrentProbesMinAUnitchB.Text = unitname;
			labCurrentProbesMinBUnitchB.Text = unitname;
		}
		/// <summary>
		/// Refits channel B's line from whatever is currently typed in the four fields, using the
		/// same computation as CurrentProbeschBRatio. Edits to the fields take effect only here or
		/// when a new selection overwrites them.
		/// </summary>
		private void butCurrentProbeschBOK_Click(object sender, EventArgs e) {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			double.TryParse(txtBoxCurrentProbesMinAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			g_CurrentRatiochB = (x2 - x1) / (y2 - y1);
			// NaN arises when both differences are zero, and infinity when only y2 - y1 is, as
			// described in CurrentProbeschBRatio.
			if (double.IsNaN(g_CurrentRatiochB) || double.IsInfinity(g_CurrentRatiochB)) {
				g_CurrentRatiochB = 1;
			}
			// Constant makes the line pass through (y1, x1). Example: MinA 0, MinV 0.5, MaxA 10,
			// MaxV 2.5 give ratio 10 / 2 = 5 and constant 0 - 5 × 0.5 = -2.5, so 1.5 maps to 5.
			g_CurrentConstchB = x1 - g_CurrentRatiochB * y1;

		}
		/// <summary>
		/// Fits the line x = ratio × y + constant through the points (MinV, MinA) and (MaxV, MaxA)
		/// read from channel B's fields. The preset and file branches of currentProbeschB call it
		/// after filling those fields.
		/// </summary>
		private void CurrentProbeschBRatio() {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			// Parsing uses the invariant culture, the same one the "N3" formatting uses in the
			// file-probe branch, so group separators such as in 1,000.000 still parse.
			double.TryParse(txtBoxCurrentProbesMinAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			// Slope of the A side over the V side between the two points, for example (1 - 0) / (1
			// - 0) = 1 for preset 0.
			g_CurrentRatiochB = (x2 - x1) / (y2 - y1);
			// 0/0 gives NaN here, for example when all four fields are blank or unparsable,
			// because a failed TryParse leaves its output at 0. Equal voltages with different
			// currents give infinity. Either falls back to 1.
			if (double.IsNaN(g_CurrentRatiochB) || double.IsInfinity(g_CurrentRatiochB)) {
				g_CurrentRatiochB = 1;
			}
			// With the fallback ratio of 1 the constant becomes x1 - y1, for example 0 for four
			// blank fields.
			g_CurrentConstchB = x1 - g_CurrentRatiochB * y1;

		}
		/// <summary>
		/// Both this handler and the combo-box handler below rebuild the whole channel C state, so
		/// changing either control refits the line.
		/// </summary>
		private void checkBoxCurrentProbeschC_CheckedChanged(object sender, EventArgs e) {
			currentProbeschC();
		}
		private void cobBoxCurrentProbeschC_SelectedIndexChanged(object sender, EventArgs e) {
			currentProbeschC();
		}
		/// <summary>
		/// Works like currentProbeschB for channel C, but has only ten presets (0 to 9, matching
		/// channel B's 0 and 5 to 13) and uses startItemNum_C for file probes. It never selects V
		/// as a preset unit.
		/// </summary>
		private void currentProbeschC() {
			if (checkBoxCurrentProbeschC.Checked) {
				txtBoxCurrentProbesUnitchC.Enabled = true;
				panelCurrentProbesCustomizechC.Enabled = true;
				m_IsCurrentProbeschC = true;
				g_CurrentRatiochC = 1.0;
				g_CurrentConstchC = 0.0;
				int selectId = cobBoxCurrentProbeschC.SelectedIndex;
				switch (selectId) {
					case 0:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "1.000";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					// Ratio = 5 / 1 = 5, constant 0.
					case 1:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "5.000";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					case 2:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "20.00";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					case 3:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "30.00";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					case 4:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "50.00";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					case 5:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "100.0";
						txtBoxCurrentProbesMaxVchC.Text = "1.000";
						CurrentProbeschCRatio();
						break;


					case 6:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "0.010";
						txtBoxCurrentProbesMaxVchC.Text = "0.001";
						CurrentProbeschCRatio();
						break;


					case 7:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "0.100";
						txtBoxCurrentProbesMaxVchC.Text = "0.001";
						CurrentProbeschCRatio();
						break;


					case 8:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "0.100";
						txtBoxCurrentProbesMaxVchC.Text = "0.001";
						CurrentProbeschCRatio();
						break;


					case 9:
						txtBoxCurrentProbesMinAchC.Text = "0.000";
						txtBoxCurrentProbesMinVchC.Text = "0.000";
						txtBoxCurrentProbesMaxAchC.Text = "1.000";
						txtBoxCurrentProbesMaxVchC.Text = "0.001";
						CurrentProbeschCRatio();
						break;


					default:
						g_CurrentRatiochC = 1.0;
						g_CurrentConstchC = 0.0;
						// File entries for this channel are counted from startItemNum_C, not
						// startItemNum.
						int tempValue = selectId - m_ProbesFilesInfo.startItemNum_C;
						if (tempValue >= 0) {
							int res = loadXmlProbe(tempValue);
							if (res == 0) {
								Mbox("XML file error!", "");
							} else {
								txtBoxCurrentProbesMinAchC.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMinVchC.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxAchC.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxVchC.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
								CurrentProbeschCRatio();
							}
						}
						break;
				}
				// Unit is A for every preset and m_ProbesFilesInfo.Unit for indexes from
				// startItemNum_C on, even after a failed load.
				string unitName = "A";
				if ((selectId - m_ProbesFilesInfo.startItemNum_C) >= 0) {
					unitName = m_ProbesFilesInfo.Unit;
				}
				txtBoxCurrentProbesUnitchC.Text = unitName;
				labCurrentProbesMinAUnitchC.Text = unitName;
				labCurrentProbesMinBUnitchC.Text = unitName;
				UnitchC = unitName;
			} else {
				// Same off state as channel B: identity line and unit V.
				txtBoxCurrentProbesUnitchC.Enabled = false;
				panelCurrentProbesCustomizechC.Enabled = false;
				m_IsCurrentProbeschC = false;
				g_CurrentRatiochC = 1.0;
				g_CurrentConstchC = 0.0;
				UnitchC = "V";
			}
			panelCurrentProbesCustomizechC.Refresh();
		}
		/// <summary>
		/// Same linear mapping for channel C, for example preset 2 (ratio 20) turns 0.5 into 10.
		/// </summary>
		private double CurrentProbesFunchC(double val) {
			return g_CurrentRatiochC * val + g_CurrentConstchC;
		}
		private void txtBoxCurrentProbesUnitchC_KeyUp(object sender, KeyEventArgs e) {
			string unitname = txtBoxCurrentProbesUnitchC.Text.Trim();
			UnitchC = unitname;
			labCurrentProbesMinAUnitchC.Text = unitname;
			labCurrentProbesMinBUnitchC.Text = unitname;
		}
		/// <summary>
		/// Refits channel C's line from the typed fields, with the same fallback to ratio 1 when
		/// the slope is NaN or infinite.
		/// </summary>
		private void butCurrentProbeschCOK_Click(object sender, EventArgs e) {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			double.TryParse(txtBoxCurrentProbesMinAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			g_CurrentRatiochC = (x2 - x1) / (y2 - y1);
			if (double.IsNaN(g_CurrentRatiochC) || double.IsInfinity(g_CurrentRatiochC)) {
				g_CurrentRatiochC = 1;
			}
			g_CurrentConstchC = x1 - g_CurrentRatiochC * y1;

		}
		/// <summary>
		/// Two-point fit for channel C's fields, identical in form to CurrentProbeschBRatio.
		/// </summary>
		private void CurrentProbeschCRatio() {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			double.TryParse(txtBoxCurrentProbesMinAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			g_CurrentRatiochC = (x2 - x1) / (y2 - y1);
			if (double.IsNaN(g_CurrentRatiochC) || double.IsInfinity(g_CurrentRatiochC)) {
				g_CurrentRatiochC = 1;
			}
			g_CurrentConstchC = x1 - g_CurrentRatiochC * y1;

		}
		/// <summary>
		/// Checkbox and combo-box changes both rerun the full channel D setup.
		/// </summary>
		private void checkBoxCurrentProbeschD_CheckedChanged(object sender, EventArgs e) {
			currentProbeschD();
		}
		private void cobBoxCurrentProbeschD_SelectedIndexChanged(object sender, EventArgs e) {
			currentProbeschD();
		}
		/// <summary>
		/// Same preset table, index-4 V unit and file branch as channel B, but reads startItemNum_D
		/// and writes the chD controls and fields.
		/// </summary>
		private void currentProbeschD() {
			if (checkBoxCurrentProbeschD.Checked) {
				txtBoxCurrentProbesUnitchD.Enabled = true;
				panelCurrentProbesCustomizechD.Enabled = true;
				m_IsCurrentProbeschD = true;
				g_CurrentRatiochD = 1.0;
				g_CurrentConstchD = 0.0;
				int selectId = cobBoxCurrentProbeschD.SelectedIndex;
				switch (selectId) {
					case 0:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "1.000";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 1:
						txtBoxCurrentProbesMinAchD.Text = "-5.000";
						txtBoxCurrentProbesMinVchD.Text = "-3.248";
						txtBoxCurrentProbesMaxAchD.Text = "5.000";
						txtBoxCurrentProbesMaxVchD.Text = "3.248";
						CurrentProbeschDRatio();
						break;


					case 2:
						txtBoxCurrentProbesMinAchD.Text = "-5.000";
						txtBoxCurrentProbesMinVchD.Text = "-0.919";
						txtBoxCurrentProbesMaxAchD.Text = "5.000";
						txtBoxCurrentProbesMaxVchD.Text = "0.919";
						CurrentProbeschDRatio();
						break;


					case 3:
						txtBoxCurrentProbesMinAchD.Text = "-5.000";
						txtBoxCurrentProbesMinVchD.Text = "-0.613";
						txtBoxCurrentProbesMaxAchD.Text = "5.000";
						txtBoxCurrentProbesMaxVchD.Text = "0.613";
						CurrentProbeschDRatio();
						break;


					// Ratio = 0.5 / 7.608 ≈ 0.0657 with constant 0. The unit code below picks V
					// for this index.
					case 4:
						txtBoxCurrentProbesMinAchD.Text = "-0.250";
						txtBoxCurrentProbesMinVchD.Text = "-3.804";
						txtBoxCurrentProbesMaxAchD.Text = "0.250";
						txtBoxCurrentProbesMaxVchD.Text = "3.804";
						CurrentProbeschDRatio();
						break;


					case 5:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "5.000";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 6:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "20.00";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 7:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "30.00";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 8:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "50.00";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 9:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "100.0";
						txtBoxCurrentProbesMaxVchD.Text = "1.000";
						CurrentProbeschDRatio();
						break;


					case 10:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "0.010";
						txtBoxCurrentProbesMaxVchD.Text = "0.001";
						CurrentProbeschDRatio();
						break;


					case 11:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "0.100";
						txtBoxCurrentProbesMaxVchD.Text = "0.001";
						CurrentProbeschDRatio();
						break;


					case 12:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "0.100";
						txtBoxCurrentProbesMaxVchD.Text = "0.001";
						CurrentProbeschDRatio();
						break;


					case 13:
						txtBoxCurrentProbesMinAchD.Text = "0.000";
						txtBoxCurrentProbesMinVchD.Text = "0.000";
						txtBoxCurrentProbesMaxAchD.Text = "1.000";
						txtBoxCurrentProbesMaxVchD.Text = "0.001";
						CurrentProbeschDRatio();
						break;


					default:
						g_CurrentRatiochD = 1.0;
						g_CurrentConstchD = 0.0;
						// File entries for channel D are offset by startItemNum_D.
						int tempValue = selectId - m_ProbesFilesInfo.startItemNum_D;
						if (tempValue >= 0) {
							int res = loadXmlProbe(tempValue);
							if (res == 0) {
								Mbox("XML file error!", "");
							} else {
								txtBoxCurrentProbesMinAchD.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMinVchD.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxAchD.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxVchD.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
								CurrentProbeschDRatio();
							}
						}
						break;
				}
				// A by default, V for index 4, then the file unit for any index from
				// startItemNum_D on.
				string unitName = "A";
				if (selectId.Equals(4)) {
					unitName = "V";
				}
				if ((selectId - m_ProbesFilesInfo.startItemNum_D) >= 0) {
					unitName = m_ProbesFilesInfo.Unit;
				}
				txtBoxCurrentProbesUnitchD.Text = unitName;
				labCurrentProbesMinAUnitchD.Text = unitName;
				labCurrentProbesMinBUnitchD.Text = unitName;
				UnitchD = unitName;
			} else {
				txtBoxCurrentProbesUnitchD.Enabled = false;
				panelCurrentProbesCustomizechD.Enabled = false;
				m_IsCurrentProbeschD = false;
				g_CurrentRatiochD = 1.0;
				g_CurrentConstchD = 0.0;
				UnitchD = "V";
			}
			panelCurrentProbesCustomizechD.Refresh();
		}
		/// <summary>
		/// Channel D's mapping: ratio × val + constant, identity while the channel is off.
		/// </summary>
		private double CurrentProbesFunchD(double val) {
			return g_CurrentRatiochD * val + g_CurrentConstchD;
		}
		/// <summary>
		/// Keeps UnitchD and both unit labels in step with the trimmed text box.
		/// </summary>
		private void txtBoxCurrentProbesUnitchD_KeyUp(object sender, KeyEventArgs e) {
			string unitname = txtBoxCurrentProbesUnitchD.Text.Trim();
			UnitchD = unitname;
			labCurrentProbesMinAUnitchD.Text = unitname;
			labCurrentProbesMinBUnitchD.Text = unitname;
		}
		/// <summary>
		/// Refits channel D's line from the user's field values. Unparsable fields count as 0, as
		/// in the other channels.
		/// </summary>
		private void butCurrentProbeschDOK_Click(object sender, EventArgs e) {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			double.TryParse(txtBoxCurrentProbesMinAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			g_CurrentRatiochD = (x2 - x1) / (y2 - y1);
			if (double.IsNaN(g_CurrentRatiochD) || double.IsInfinity(g_CurrentRatiochD)) {
				g_CurrentRatiochD = 1;
			}
			g_CurrentConstchD = x1 - g_CurrentRatiochD * y1;

		}
		/// <summary>
		/// Two-point fit for channel D, falling back to ratio 1 on a zero V-side span.
		/// </summary>
		private void CurrentProbeschDRatio() {
			double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
			double.TryParse(txtBoxCurrentProbesMinAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x1);
			double.TryParse(txtBoxCurrentProbesMinVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y1);
			double.TryParse(txtBoxCurrentProbesMaxAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x2);
			double.TryParse(txtBoxCurrentProbesMaxVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y2);
			g_CurrentRatiochD = (x2 - x1) / (y2 - y1);
			if (double.IsNaN(g_CurrentRatiochD) || double.IsInfinity(g_CurrentRatiochD)) {
				g_CurrentRatiochD = 1;
			}
			g_CurrentConstchD = x1 - g_CurrentRatiochD * y1;

		}
		/// <summary>
		/// Checkbox and combo-box changes both rerun the channel 5 setup.
		/// </summary>
		private void checkBoxCurrentProbesch5_CheckedChanged(object sender, EventArgs e) {
			currentProbesch5();
		}
		private void cobBoxCurrentProbesch5_SelectedIndexChanged(object sender, EventArgs e) {
			currentProbesch5();
		}
		/// <summary>
		/// Channel 5 mirrors channel C: ten presets, unit A or the file unit, and file probes
		/// offset by startItemNum_5.
		/// </summary>
		private void currentProbesch5() {
			if (checkBoxCurrentProbesch5.Checked) {
				txtBoxCurrentProbesUnitch5.Enabled = true;
				panelCurrentProbesCustomizech5.Enabled = true;
				m_IsCurrentProbesch5 = true;
				g_CurrentRatioch5 = 1.0;
				g_CurrentConstch5 = 0.0;
				int selectId = cobBoxCurrentProbesch5.SelectedIndex;
				switch (selectId) {
					case 0:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "1.000";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					case 1:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "5.000";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					case 2:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "20.00";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					case 3:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "30.00";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					case 4:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "50.00";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					case 5:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "100.0";
						txtBoxCurrentProbesMaxVch5.Text = "1.000";
						CurrentProbesch5Ratio();
						break;


					// Ratio = 0.010 / 0.001 = 10, constant 0.
					case 6:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "0.010";
						txtBoxCurrentProbesMaxVch5.Text = "0.001";
						CurrentProbesch5Ratio();
						break;


					case 7:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "0.100";
						txtBoxCurrentProbesMaxVch5.Text = "0.001";
						CurrentProbesch5Ratio();
						break;


					case 8:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "0.100";
						txtBoxCurrentProbesMaxVch5.Text = "0.001";
						CurrentProbesch5Ratio();
						break;


					case 9:
						txtBoxCurrentProbesMinAch5.Text = "0.000";
						txtBoxCurrentProbesMinVch5.Text = "0.000";
						txtBoxCurrentProbesMaxAch5.Text = "1.000";
						txtBoxCurrentProbesMaxVch5.Text = "0.001";
						CurrentProbesch5Ratio();
						break;


					default:
						g_CurrentRatioch5 = 1.0;
						g_CurrentConstch5 = 0.0;
						// Offset by startItemNum_5, so file entry 0 sits at that combo index.
						int tempValue = selectId - m_ProbesFilesInfo.startItemNum_5;
						if (tempValue >= 0) {
							int res = loadXmlProbe(tempValue);
							if (res == 0) {
								Mbox("XML file error!", "");
							} else {
								txtBoxCurrentProbesMinAch5.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMinVch5.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxAch5.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
								txtBoxCurrentProbesMaxVch5.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
								CurrentProbesch5Ratio();
							}
						}
						break;
				}
				// No V preset here: A unless the index reaches startItemNum_5, where the file unit
				// is used even if loading failed.
				string unitName = "A";
				if ((selectId - m_ProbesFilesInfo.startItemNum_5) >= 0) {
					unitName = m_ProbesFilesInfo.Unit;
				}
				txtBoxCurrentProbesUnitch5.Text = unitName;
				labCurrentProbesMinAUnitch5.Text = unitName;
				labCurrentProbesMinBUnitch5.Text = unitName;
				Unitch5 = unitName;
			} else {
				txtBoxCurrentProbesUnitch5.Enabled = false;
				panelCurrentProbesCustomizech5.Enabled = false;
				m_IsCurrentProbesch5 = false;
				g_CurrentRatioch5 = 1.0;
				g_CurrentConstch5 = 0.0;
				Unitch5 = "V";
			}
			// Repaints the channel 5 panel after the enabled state and fields change.
			panelCurrentProbesCustomizech5.Refresh();
		}
		/// <summary>
		/// Channel 5's mapping, for example preset 5 (ratio 100, constant 0) turns 0.03 into 3.
		/// </summary>
		private double CurrentProbesFunch5(double val) {
			return g_CurrentRatioch5 * val + g_CurrentConstch5;
		}
    }
}
