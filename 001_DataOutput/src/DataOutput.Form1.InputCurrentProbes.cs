/*
 * Holds a straight-line calibration for each probe channel, as value = ratio * input + constant,
 * stored in g_CurrentRatiochN and g_CurrentConstchN. For channels 6 to 8, a check box and a combo
 * box both feed one update method. That method picks a preset pair of calibration points, loads a
 * pair through loadXmlProbe, or, when unchecked, restores ratio 1 and constant 0. Each pair is
 * written as text into four boxes, and the fit is then computed by reading that text back, while
 * an OK button refits after hand edits. CurrentProbesFunchN applies a channel's fit, and two radio
 * buttons set a file extension with its matching field separator.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on every key release, so Unitch5 and both unit labels follow the typed text as it
        /// changes. Leading and trailing spaces are trimmed off first.
        /// </summary>
        private void txtBoxCurrentProbesUnitch5_KeyUp(object sender, KeyEventArgs e)
		{
			string text = this.txtBoxCurrentProbesUnitch5.Text.Trim();
			this.Unitch5 = text;
			this.labCurrentProbesMinAUnitch5.Text = text;
			this.labCurrentProbesMinBUnitch5.Text = text;
		}

		/// <summary>
		/// Fits a line through two points read from the boxes: the MinV box pairs with MinA, and
		/// MaxV pairs with MaxA. This lets hand-edited values take effect.
		/// </summary>
		private void butCurrentProbesch5OK_Click(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			// The boxes hold numbers with a dot, as typed, preset or filled from a file, so TryParse
			// reads them in the invariant culture. It writes 0 when it fails. An empty or
			// unreadable box therefore counts as 0 and shows no message.
			Double.TryParse(this.txtBoxCurrentProbesMinAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			// Slope between the two points. For the points (-3.248, -5) and (3.248, 5), this gives
			// 10 / 6.496, which is about 1.5394.
			this.g_CurrentRatioch5 = (num3 - num) / (num4 - num2);
			// The ratio is NaN for 0/0, when both points carry the same current and the same
			// voltage, and infinite when only the voltages are equal. It then falls back to 1.
			if (Double.IsNaN(this.g_CurrentRatioch5) || Double.IsInfinity(this.g_CurrentRatioch5))
			{
				this.g_CurrentRatioch5 = 1.0;
			}
			// Intercept chosen so the line passes through the first point. With the numbers above,
			// it is -5 + 1.5394 * 3.248, which is about 0, so the fit is a pure scale.
			this.g_CurrentConstch5 = num - this.g_CurrentRatioch5 * num2;
		}

		/// <summary>
		/// Does the same computation as the OK handler, but without event arguments, so code can
		/// call it directly. For channels 6 to 8, the matching method is called right after a
		/// preset or file pair is written into the boxes.
		/// </summary>
		private void CurrentProbesch5Ratio()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			this.g_CurrentRatioch5 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch5) || Double.IsInfinity(this.g_CurrentRatioch5))
			{
				this.g_CurrentRatioch5 = 1.0;
			}
			this.g_CurrentConstch5 = num - this.g_CurrentRatioch5 * num2;
		}

		/// <summary>
		/// Ticking or clearing the box reruns the whole channel update, so the state and the fit
		/// are rebuilt from the current combo selection.
		/// </summary>
		private void checkBoxCurrentProbesch6_CheckedChanged(object sender, EventArgs e)
		{
			this.currentProbesch6();
		}

		/// <summary>
		/// A new selection reruns the same update, so the preset boxes, fit and unit change
		/// together only while the check box is ticked.
		/// </summary>
		private void cobBoxCurrentProbesch6_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.currentProbesch6();
		}

		/// <summary>
		/// Order matters here. First it resets the fit to identity, then it writes a point pair as
		/// text and refits from that text, and last it sets the unit. An unchecked box skips the
		/// switch and leaves the four boxes as they are.
		/// </summary>
		private void currentProbesch6()
		{
			if (this.checkBoxCurrentProbesch6.Checked)
			{
				this.txtBoxCurrentProbesUnitch6.Enabled = true;
				this.panelCurrentProbesCustomizech6.Enabled = true;
				this.m_IsCurrentProbesch6 = true;
				// This reset ensures that a default branch which loads nothing leaves the input
				// unchanged instead of keeping the previous selection's fit.
				this.g_CurrentRatioch6 = 1.0;
				this.g_CurrentConstch6 = 0.0;
				// A ComboBox reports -1 when nothing is selected, and that value falls into the
				// default branch.
				int selectedIndex = this.cobBoxCurrentProbesch6.SelectedIndex;
				switch (selectedIndex)
				{
				// The points (0, 0) and (1, 1) give ratio 1 and constant 0, so the input passes
				// through unchanged.
				case 0:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				case 1:
					this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch6.Text = "-3.248";
					this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "3.248";
					this.CurrentProbesch6Ratio();
					break;
				// Symmetric about zero, so the constant comes out near 0. The ratio is 10 / 1.838,
				// about 5.4407.
				case 2:
					this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch6.Text = "-0.919";
					this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.919";
					this.CurrentProbesch6Ratio();
					break;
				// The ratio is 10 / 1.226, about 8.1566, with a constant near 0.
				case 3:
					this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch6.Text = "-0.613";
					this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.613";
					this.CurrentProbesch6Ratio();
					break;
				// The ratio is 0.5 / 7.608, about 0.06572. This is the one index that later gets
				// the unit "V" instead of "A".
				case 4:
					this.txtBoxCurrentProbesMinAch6.Text = "-0.250";
					this.txtBoxCurrentProbesMinVch6.Text = "-3.804";
					this.txtBoxCurrentProbesMaxAch6.Text = "0.250";
					this.txtBoxCurrentProbesMaxVch6.Text = "3.804";
					this.CurrentProbesch6Ratio();
					break;
				// With the first point at the origin and the second voltage at 1, the ratio equals
				// the second current: 5 here. Cases 6 to 9 give 20, 30, 50 and 100 the same way.
				case 5:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				case 6:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "20.00";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				case 7:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "30.00";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				case 8:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "50.00";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				case 9:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "100.0";
					this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
					this.CurrentProbesch6Ratio();
					break;
				// With a second voltage of 0.001, the ratio is the second current divided by
				// 0.001. This case gives about 10, cases 11 and 12 about 100, and case 13 about
				// 1000.
				case 10:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "0.010";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
					this.CurrentProbesch6Ratio();
					break;
				case 11:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
					this.CurrentProbesch6Ratio();
					break;
				case 12:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
					this.CurrentProbesch6Ratio();
					break;
				case 13:
					this.txtBoxCurrentProbesMinAch6.Text = "0.000";
					this.txtBoxCurrentProbesMinVch6.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch6.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
					this.CurrentProbesch6Ratio();
					break;
				// Indices past the presets map to an offset in the probe file list. A negative
				// offset, as for -1, loads nothing and keeps the identity fit while the boxes keep
				// their old text.
				default:
					this.g_CurrentRatioch6 = 1.0;
					this.g_CurrentConstch6 = 0.0;
					// For example, if startItemNum_6 were 14 and the selected index 16, the offset
					// 2 would be passed to loadXmlProbe.
					int num = selectedIndex - this.m_ProbesFilesInfo.startItemNum_6;
					if (num >= 0)
					{
						int num2 = this.loadXmlProbe(num);
						// A result of 0 is treated as failure. A message is shown, the fit stays
						// at ratio 1 and constant 0, and the boxes still show the previous pair
						// until OK refits from them.
						if (num2 == 0)
						{
							this.Mbox("XML file error!", "");
						}
						else
						{
							// "N3" rounds to three decimals and adds the invariant group separator,
							// so 1234.5678 becomes "1,234.568". The ratio is then computed from
							// these rounded values, and TryParse in the same culture reads the
							// separator back.
							this.txtBoxCurrentProbesMinAch6.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMinVch6.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxAch6.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxVch6.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
							// The fit is computed only after all four boxes are written, so it
							// reads the rounded values.
							this.CurrentProbesch6Ratio();
						}
					}
					break;
				}
				// The unit starts as "A". Index 4 switches it to "V", and an index at or past
				// startItemNum_6 takes the file's Unit last, so that check wins.
				string text = "A";
				if (selectedIndex.Equals(4))
				{
					text = "V";
				}
				if (selectedIndex - this.m_ProbesFilesInfo.startItemNum_6 >= 0)
				{
					text = this.m_ProbesFilesInfo.Unit;
				}
				// The same string goes to the editable box, both labels and Unitch6. This
				// overwrites any unit typed earlier.
				this.txtBoxCurrentProbesUnitch6.Text = text;
				this.labCurrentProbesMinAUnitch6.Text = text;
				this.labCurrentProbesMinBUnitch6.Text = text;
				this.Unitch6 = text;
			}
			else
			{
				// Turning the channel off disables editing, returns to the identity fit and sets
				// Unitch6 to "V". Unitch6 differs from the box text, which is left as it was.
				this.txtBoxCurrentProbesUnitch6.Enabled = false;
				this.panelCurrentProbesCustomizech6.Enabled = false;
				this.m_IsCurrentProbesch6 = false;
				this.g_CurrentRatioch6 = 1.0;
				this.g_CurrentConstch6 = 0.0;
				this.Unitch6 = "V";
			}
			// Refresh repaints the panel at once, so its new enabled state shows immediately.
			this.panelCurrentProbesCustomizech6.Refresh();
		}

		/// <summary>
		/// Applies the stored line. With preset 5 (ratio 5, constant 0), an input of 0.4 returns
		/// 2.0; while the channel is unchecked, the input is returned as is.
		/// </summary>
		private double CurrentProbesFunch6(double val)
		{
			return this.g_CurrentRatioch6 * val + this.g_CurrentConstch6;
		}

		/// <summary>
		/// Unitch6 follows typing here, but the next run of currentProbesch6 with the box ticked
		/// replaces it with "A", "V" or the file's unit.
		/// </summary>
		private void txtBoxCurrentProbesUnitch6_KeyUp(object sender, KeyEventArgs e)
		{
			string text = this.txtBoxCurrentProbesUnitch6.Text.Trim();
			this.Unitch6 = text;
			this.labCurrentProbesMinAUnitch6.Text = text;
			this.labCurrentProbesMinBUnitch6.Text = text;
		}

		/// <summary>
		/// Of the methods in this file, only this handler turns hand edits in the channel 6 boxes
		/// into a new fit. Until it runs, the boxes and the stored fit can differ.
		/// </summary>
		private void butCurrentProbesch6OK_Click(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			// Equal voltages give an infinite ratio, which falls back to 1. For example, points
			// (1, 0) and (1, 5) give a constant of 0 - 1 * 1 = -1, so the result is a shift of -1.
			this.g_CurrentRatioch6 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch6) || Double.IsInfinity(this.g_CurrentRatioch6))
			{
				this.g_CurrentRatioch6 = 1.0;
			}
			this.g_CurrentConstch6 = num - this.g_CurrentRatioch6 * num2;
		}

		/// <summary>
		/// Shares its computation with the OK handler. currentProbesch6 calls it after each preset
		/// or successful file load.
		/// </summary>
		private void CurrentProbesch6Ratio()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			this.g_CurrentRatioch6 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch6) || Double.IsInfinity(this.g_CurrentRatioch6))
			{
				this.g_CurrentRatioch6 = 1.0;
			}
			this.g_CurrentConstch6 = num - this.g_CurrentRatioch6 * num2;
		}

		/// <summary>
		/// Same shared path as channel 6: any toggle rebuilds the channel 7 state.
		/// </summary>
		private void checkBoxCurrentProbesch7_CheckedChanged(object sender, EventArgs e)
		{
			this.currentProbesch7();
		}

		/// <summary>
		/// A selection change reruns the full channel 7 update.
		/// </summary>
		private void cobBoxCurrentProbesch7_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.currentProbesch7();
		}

		/// <summary>
		/// Follows the channel 6 flow with a shorter table of ten presets, all starting at the
		/// origin. It has no index that switches the unit to "V".
		/// </summary>
		private void currentProbesch7()
		{
			if (this.checkBoxCurrentProbesch7.Checked)
			{
				this.txtBoxCurrentProbesUnitch7.Enabled = true;
				this.panelCurrentProbesCustomizech7.Enabled = true;
				this.m_IsCurrentProbesch7 = true;
				this.g_CurrentRatioch7 = 1.0;
				this.g_CurrentConstch7 = 0.0;
				int selectedIndex = this.cobBoxCurrentProbesch7.SelectedIndex;
				switch (selectedIndex)
				{
				// Identity pair: ratio 1, constant 0.
				case 0:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				// Cases 1 to 5 have a second voltage of 1, so the ratio equals the second current:
				// 5, 20, 30, 50 and 100.
				case 1:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				case 2:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "20.00";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				case 3:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "30.00";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				case 4:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "50.00";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				case 5:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "100.0";
					this.txtBoxCurrentProbesMaxVch7.Text = "1.000";
					this.CurrentProbesch7Ratio();
					break;
				// Cases 6 to 9 divide the second current by 0.001, giving ratios of about 10, 100,
				// 100 and 1000.
				case 6:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "0.010";
					this.txtBoxCurrentProbesMaxVch7.Text = "0.001";
					this.CurrentProbesch7Ratio();
					break;
				case 7:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch7.Text = "0.001";
					this.CurrentProbesch7Ratio();
					break;
				case 8:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch7.Text = "0.001";
					this.CurrentProbesch7Ratio();
					break;
				case 9:
					this.txtBoxCurrentProbesMinAch7.Text = "0.000";
					this.txtBoxCurrentProbesMinVch7.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch7.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch7.Text = "0.001";
					this.CurrentProbesch7Ratio();
					break;
				// Indices 10 and up reach this branch and are offset by startItemNum_7, which is
				// separate from the channel 6 and 8 start values.
				default:
					this.g_CurrentRatioch7 = 1.0;
					this.g_CurrentConstch7 = 0.0;
					// A negative offset loads nothing, so the reset fit of ratio 1 and constant 0
					// stays.
					int num = selectedIndex - this.m_ProbesFilesInfo.startItemNum_7;
					if (num >= 0)
					{
						int num2 = this.loadXmlProbe(num);
						if (num2 == 0)
						{
							// On failure, the boxes keep their earlier pair while the fit stays at
							// identity.
							this.Mbox("XML file error!", "");
						}
						else
						{
							this.txtBoxCurrentProbesMinAch7.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMinVch7.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxAch7.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxVch7.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
							// The fit is read back from the rounded text just written.
							this.CurrentProbesch7Ratio();
						}
					}
					break;
				}
				// "A" unless the index reaches the file entries, in which case the file's Unit is
				// used.
				string text = "A";
				if (selectedIndex - this.m_ProbesFilesInfo.startItemNum_7 >= 0)
				{
					text = this.m_ProbesFilesInfo.Unit;
				}
				this.txtBoxCurrentProbesUnitch7.Text = text;
				this.labCurrentProbesMinAUnitch7.Text = text;
				this.labCurrentProbesMinBUnitch7.Text = text;
				this.Unitch7 = text;
			}
			else
			{
				// Off state: editing disabled, identity fit, and Unitch7 set to "V".
				this.txtBoxCurrentProbesUnitch7.Enabled = false;
				this.panelCurrentProbesCustomizech7.Enabled = false;
				this.m_IsCurrentProbesch7 = false;
				this.g_CurrentRatioch7 = 1.0;
				this.g_CurrentConstch7 = 0.0;
				this.Unitch7 = "V";
			}
			// Repaints so the panel's enabled state is drawn at once.
			this.panelCurrentProbesCustomizech7.Refresh();
		}

		/// <summary>
		/// Returns ratio * val + constant for channel 7. For example, with preset 2 (ratio 20), an
		/// input of 0.05 gives 1.0.
		/// </summary>
		private double CurrentProbesFunch7(double val)
		{
			return this.g_CurrentRatioch7 * val + this.g_CurrentConstch7;
		}

		/// <summary>
		/// Keeps Unitch7 and the two labels in step with the trimmed box text on each key release.
		/// </summary>
		private void txtBoxCurrentProbesUnitch7_KeyUp(object sender, KeyEventArgs e)
		{
			string text = this.txtBoxCurrentProbesUnitch7.Text.Trim();
			this.Unitch7 = text;
			this.labCurrentProbesMinAUnitch7.Text = text;
			this.labCurrentProbesMinBUnitch7.Text = text;
		}

		/// <summary>
		/// Refits channel 7 from whatever the boxes hold, so hand edits apply. Boxes that do not
		/// parse count as 0.
		/// </summary>
		private void butCurrentProbesch7OK_Click(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			// Example: points (0, 0) and (0.001, 0.1) give 0.1 / 0.001, about 100.
			this.g_CurrentRatioch7 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch7) || Double.IsInfinity(this.g_CurrentRatioch7))
			{
				this.g_CurrentRatioch7 = 1.0;
			}
			this.g_CurrentConstch7 = num - this.g_CurrentRatioch7 * num2;
		}

		/// <summary>
		/// Called by currentProbesch7 after it fills the boxes. It gives the same result as the OK
		/// handler for the same text.
		/// </summary>
		private void CurrentProbesch7Ratio()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			this.g_CurrentRatioch7 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch7) || Double.IsInfinity(this.g_CurrentRatioch7))
			{
				this.g_CurrentRatioch7 = 1.0;
			}
			this.g_CurrentConstch7 = num - this.g_CurrentRatioch7 * num2;
		}

		/// <summary>
		/// Toggling rebuilds the channel 8 state through currentProbesch8.
		/// </summary>
		private void checkBoxCurrentProbesch8_CheckedChanged(object sender, EventArgs e)
		{
			this.currentProbesch8();
		}

		/// <summary>
		/// A selection change reruns the channel 8 update.
		/// </summary>
		private void cobBoxCurrentProbesch8_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.currentProbesch8();
		}

		/// <summary>
		/// Uses the same fourteen-entry preset table and unit rules as channel 6, but its file
		/// offset is based on startItemNum_8.
		/// </summary>
		private void currentProbesch8()
		{
			if (this.checkBoxCurrentProbesch8.Checked)
			{
				this.txtBoxCurrentProbesUnitch8.Enabled = true;
				this.panelCurrentProbesCustomizech8.Enabled = true;
				this.m_IsCurrentProbesch8 = true;
				this.g_CurrentRatioch8 = 1.0;
				this.g_CurrentConstch8 = 0.0;
				int selectedIndex = this.cobBoxCurrentProbesch8.SelectedIndex;
				switch (selectedIndex)
				{
				case 0:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 1:
					// Bipolar pair: the ratio is about 1.5394 and the constant about 0, the same
					// as channel 6 index 1.
					this.txtBoxCurrentProbesMinAch8.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch8.Text = "-3.248";
					this.txtBoxCurrentProbesMaxAch8.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "3.248";
					this.CurrentProbesch8Ratio();
					break;
				case 2:
					this.txtBoxCurrentProbesMinAch8.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch8.Text = "-0.919";
					this.txtBoxCurrentProbesMaxAch8.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.919";
					this.CurrentProbesch8Ratio();
					break;
				case 3:
					this.txtBoxCurrentProbesMinAch8.Text = "-5.000";
					this.txtBoxCurrentProbesMinVch8.Text = "-0.613";
					this.txtBoxCurrentProbesMaxAch8.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.613";
					this.CurrentProbesch8Ratio();
					break;
				// The ratio is about 0.06572, and the unit later becomes "V" for this index.
				case 4:
					this.txtBoxCurrentProbesMinAch8.Text = "-0.250";
					this.txtBoxCurrentProbesMinVch8.Text = "-3.804";
					this.txtBoxCurrentProbesMaxAch8.Text = "0.250";
					this.txtBoxCurrentProbesMaxVch8.Text = "3.804";
					this.CurrentProbesch8Ratio();
					break;
				case 5:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "5.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 6:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "20.00";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 7:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "30.00";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 8:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "50.00";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 9:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "100.0";
					this.txtBoxCurrentProbesMaxVch8.Text = "1.000";
					this.CurrentProbesch8Ratio();
					break;
				case 10:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "0.010";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.001";
					this.CurrentProbesch8Ratio();
					break;
				case 11:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.001";
					this.CurrentProbesch8Ratio();
					break;
				case 12:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "0.100";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.001";
					this.CurrentProbesch8Ratio();
					break;
				case 13:
					this.txtBoxCurrentProbesMinAch8.Text = "0.000";
					this.txtBoxCurrentProbesMinVch8.Text = "0.000";
					this.txtBoxCurrentProbesMaxAch8.Text = "1.000";
					this.txtBoxCurrentProbesMaxVch8.Text = "0.001";
					this.CurrentProbesch8Ratio();
					break;
				// Indices past the presets reach this branch. A non-negative offset from
				// startItemNum_8 selects a probe file entry.
				default:
					this.g_CurrentRatioch8 = 1.0;
					this.g_CurrentConstch8 = 0.0;
					int num = selectedIndex - this.m_ProbesFilesInfo.startItemNum_8;
					if (num >= 0)
					{
						int num2 = this.loadXmlProbe(num);
						if (num2 == 0)
						{
							// On a zero result, the fit stays at identity and the boxes are not
							// rewritten.
							this.Mbox("XML file error!", "");
						}
						else
						{
							this.txtBoxCurrentProbesMinAch8.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMinVch8.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxAch8.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
							this.txtBoxCurrentProbesMaxVch8.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
							// The refit reads the rounded "N3" text, not the raw file values.
							this.CurrentProbesch8Ratio();
						}
					}
					break;
				}
				// Same precedence as channel 6: "A", then "V" for index 4, then the file's Unit
				// last.
				string text = "A";
				if (selectedIndex.Equals(4))
				{
					text = "V";
				}
				if (selectedIndex - this.m_ProbesFilesInfo.startItemNum_8 >= 0)
				{
					text = this.m_ProbesFilesInfo.Unit;
				}
				this.txtBoxCurrentProbesUnitch8.Text = text;
				this.labCurrentProbesMinAUnitch8.Text = text;
				this.labCurrentProbesMinBUnitch8.Text = text;
				this.Unitch8 = text;
			}
			else
			{
				// Off state: editing disabled, identity fit, and Unitch8 set to "V".
				this.txtBoxCurrentProbesUnitch8.Enabled = false;
				this.panelCurrentProbesCustomizech8.Enabled = false;
				this.m_IsCurrentProbesch8 = false;
				this.g_CurrentRatioch8 = 1.0;
				this.g_CurrentConstch8 = 0.0;
				this.Unitch8 = "V";
			}
			// Forces an immediate repaint of the channel 8 panel.
			this.panelCurrentProbesCustomizech8.Refresh();
		}

		/// <summary>
		/// Returns ratio * val + constant for channel 8. With the identity fit, val is returned
		/// unchanged.
		/// </summary>
		private double CurrentProbesFunch8(double val)
		{
			return this.g_CurrentRatioch8 * val + this.g_CurrentConstch8;
		}

		/// <summary>
		/// Tracks typed text into Unitch8 and both labels. A later preset or file selection
		/// overwrites it.
		/// </summary>
		private void txtBoxCurrentProbesUnitch8_KeyUp(object sender, KeyEventArgs e)
		{
			string text = this.txtBoxCurrentProbesUnitch8.Text.Trim();
			this.Unitch8 = text;
			this.labCurrentProbesMinAUnitch8.Text = text;
			this.labCurrentProbesMinBUnitch8.Text = text;
		}

		/// <summary>
		/// Refits channel 8 from the four boxes after hand edits. A 0/0 or x/0 slope falls back to
		/// ratio 1.
		/// </summary>
		private void butCurrentProbesch8OK_Click(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			this.g_CurrentRatioch8 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch8) || Double.IsInfinity(this.g_CurrentRatioch8))
			{
				this.g_CurrentRatioch8 = 1.0;
			}
			this.g_CurrentConstch8 = num - this.g_CurrentRatioch8 * num2;
		}

		/// <summary>
		/// Called by currentProbesch8 after the boxes are filled. It gives the same result as the
		/// OK handler for the same text.
		/// </summary>
		private void CurrentProbesch8Ratio()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			Double.TryParse(this.txtBoxCurrentProbesMinAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
			Double.TryParse(this.txtBoxCurrentProbesMinVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
			Double.TryParse(this.txtBoxCurrentProbesMaxAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
			Double.TryParse(this.txtBoxCurrentProbesMaxVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num4);
			this.g_CurrentRatioch8 = (num3 - num) / (num4 - num2);
			if (Double.IsNaN(this.g_CurrentRatioch8) || Double.IsInfinity(this.g_CurrentRatioch8))
			{
				this.g_CurrentRatioch8 = 1.0;
			}
			this.g_CurrentConstch8 = num - this.g_CurrentRatioch8 * num2;
		}

		/// <summary>
		/// Channels 9 to 16 use the same linear form. With ratio 1 and constant 0, each returns its
		/// input unchanged.
		/// </summary>
		private double CurrentProbesFunch9(double val)
		{
			return this.g_CurrentRatioch9 * val + this.g_CurrentConstch9;
		}

		/// <summary>
		/// Linear map for channel 10, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch10(double val)
		{
			return this.g_CurrentRatioch10 * val + this.g_CurrentConstch10;
		}

		/// <summary>
		/// Linear map for channel 11, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch11(double val)
		{
			return this.g_CurrentRatioch11 * val + this.g_CurrentConstch11;
		}

		/// <summary>
		/// Linear map for channel 12, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch12(double val)
		{
			return this.g_CurrentRatioch12 * val + this.g_CurrentConstch12;
		}

		/// <summary>
		/// Linear map for channel 13, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch13(double val)
		{
			return this.g_CurrentRatioch13 * val + this.g_CurrentConstch13;
		}

		/// <summary>
		/// Linear map for channel 14, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch14(double val)
		{
			return this.g_CurrentRatioch14 * val + this.g_CurrentConstch14;
		}

		/// <summary>
		/// Linear map for channel 15, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch15(double val)
		{
			return this.g_CurrentRatioch15 * val + this.g_CurrentConstch15;
		}

		/// <summary>
		/// Linear map for channel 16, using its own ratio and constant.
		/// </summary>
		private double CurrentProbesFunch16(double val)
		{
			return this.g_CurrentRatioch16 * val + this.g_CurrentConstch16;
		}

		/// <summary>
		/// Sets the extension and separator as a pair, "txt" with a space, so they stay matched. It
		/// does not read Checked, so it writes them on every change of this button's state.
		/// </summary>
		private void rButTxT_CheckedChanged(object sender, EventArgs e)
		{
			this.m_TXTFileExtension = "txt";
			this.m_sSplit = " ";
		}

		/// <summary>
		/// Pairs "csv" with a comma. Like the txt handler, it writes on every change of the
		/// button's state without checking Checked.
		/// </summary>
		private void rButCsv_CheckedChanged(object sender, EventArgs e)
		{
			this.m_TXTFileExtension = "csv";
			this.m_sSplit = ",";
		}
        
    }
}
