/*
 * Validates the MUS sampling inputs and computes a sample size and sampling interval from them,
 * then gates item extraction on the high-threshold setting. The leave handlers colour each
 * parameter box valid or invalid and mark the sample size and interval boxes invalid, so any edit
 * shows the last estimate as stale until Estimate runs again. OnEstimateButtonClick stores its
 * results in form fields, and OnExtractButtonClick later reads estimatedSamplingInterval from
 * them, so extraction relies on an estimate having been made first.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;


#pragma warning disable VSTO_FT001
#pragma warning disable VSTO_FT002
namespace TeamMateVSTO.Forms.Sampling
{
	public partial class MusForm : BaseForm
	{
		/// <summary>
		/// Tolerable Error leave
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTolerableTextBoxLeave(object sender, EventArgs e)
		{
			decimal val;
			Color color = TeamMateVSTO.Model.OwnColors.InvalidValue;
			// Tolerable error must be strictly positive; text that does not parse keeps the
			// invalid colour.
			if (TryParseDecimal(textBoxTolerableError.Text, out val) && val > 0m)
			{
				color = TeamMateVSTO.Model.OwnColors.ValidValue;
			}

			textBoxTolerableError.BackColor = color;
			textBoxSampleSize.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
			textBoxSamplingInterval.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
		}

		/// <summary>
		/// Expected Error leave
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExpectedTextBoxLeave(object sender, EventArgs e)
		{
			decimal val;
			Color color = TeamMateVSTO.Model.OwnColors.InvalidValue;
			// Unlike tolerable error, zero is accepted here, since no expected error is a
			// legitimate input.
			if (TryParseDecimal(textBoxExpectedError.Text, out val) && val >= 0m)
			{
				color = TeamMateVSTO.Model.OwnColors.ValidValue;
			}

			textBoxExpectedError.BackColor = color;
			textBoxSampleSize.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
			textBoxSamplingInterval.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
		}

		/// <summary>
		/// Event handler for selected index changed in confidence level combobox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void confLevelComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			MUSReliability levelsTable = (MUSReliability)comboBoxConfidenceLevel.SelectedItem;
			// The reliability's Value goes into the text box as a percentage;
			// OnEstimateButtonClick divides it by 100, so 95 becomes 0.95.
			textBoxConfidenceLevel.Text = levelsTable.Value.ToString(Utils.CultureInfo);
		}

		/// <summary>
		/// Basic precision leave
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBppTextBoxLeave(object sender, EventArgs e)
		{
			decimal val;
			Color color = TeamMateVSTO.Model.OwnColors.InvalidValue;
			if (TryParseDecimal(textBoxTolerableWrittenOffAmount.Text, out val) && val > 0m)
			{
				color = TeamMateVSTO.Model.OwnColors.ValidValue;
			}

			textBoxTolerableWrittenOffAmount.BackColor = color;
			textBoxSampleSize.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
			textBoxSamplingInterval.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
		}

		/// <summary>
		/// Estimate button click - calculating of results
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEstimateButtonClick(object sender, EventArgs e)
		{
			// When CheckMissedInput reports missing input, the estimate stops before any field or
			// text box is changed.
			if (CheckMissedInput(skippedControls_))
			{
				return;
			}

			double misstatementsCount = 0;
			double sampleSize = 0;
			double previousMisstatementsCount = 0;
			double previousSampleSize = 0;

			// The value is divided by 100 and later used to scale the interpolated sample size, so
			// 90 gives a factor of 0.9.
			basicPrecision = Utils.ToDouble(textBoxTolerableWrittenOffAmount.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) / 100;
			tolerableError = Utils.ToDouble(textBoxTolerableError.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo);
			expectedError = Utils.ToDouble(textBoxExpectedError.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo);
			confidenceLevel = Utils.ToDouble(textBoxConfidenceLevel.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo) / 100;
			fieldSampled = comboBox_column_.Text;

			// The chosen radio button decides which population total the sample is drawn against,
			// and which label is stored for the sampled values.
			if (radioButtonPositive.Checked)
			{
				populationValue = Utils.ToDouble(textBoxPositiveTotal.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo);
				valuesSampled = MessagesRes.MusForm_Positive_Values;
			}
			else if (radioButtonNegative.Checked)
			{
				populationValue = Utils.ToDouble(textBoxNegativeTotal.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo);
				valuesSampled = MessagesRes.MusForm_Negative_Values;
			}
			else if (radioButtonAbsolute.Checked)
			{
				populationValue = Utils.ToDouble(textBoxAbsoluteTotal.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Utils.CultureInfo);
				valuesSampled = MessagesRes.MusForm_Absolute_Values;
			}

			if (tolerableError > populationValue)
			{
				TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.MusForm_tolerable_error_is_greater_than_the_total_population_value, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Expected error may be at most half the tolerable error, so tolerable 1000 allows
			// expected error up to 500.
			if (expectedError > 0.5 * tolerableError)
			{
				TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.MusForm_expected_error_is_greater_than_half_the_tolerable_error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			double errors = 0;
			// For each allowed error count, starting at 0, the inner loop finds the smallest
			// sample size whose summed hypergeometric probabilities of 0..errors occurrences are
			// at or below 1 minus confidence. At 95% confidence the limit is 0.05.
			while (true)
			{
				// The search starts at errors, because a sample cannot hold more errors than
				// items.
				double size = errors;
				while (true)
				{
					double cumulativeProbabilityOfAnAcceptableAuditRisk = 0;
					for (double occurrences = 0; occurrences <= errors; occurrences++)
					{
						cumulativeProbabilityOfAnAcceptableAuditRisk += function_.Hypgeomdist(occurrences, size, tolerableError, populationValue);
					}

					if (cumulativeProbabilityOfAnAcceptableAuditRisk <= 1.0 - confidenceLevel)
					{
						break;
					}

					size++;
				}

				// The last two (errors, size) pairs are kept so the final size can be interpolated
				// between them.
				previousMisstatementsCount = misstatementsCount;
				previousSampleSize = sampleSize;
				misstatementsCount = errors;
				sampleSize = size;

				// The loop stops once the error rate errors/size reaches the expected error rate.
				// With zero expected error it stops at errors = 1, leaving the zero-error size as
				// the previous pair.
				if (errors != 0 && errors / size >= expectedError / populationValue)
				{
					break;
				}

				errors++;
			}

			double expectedProportionOfOccurrences = expectedError / populationValue;
			// This is where the line through (previousSampleSize, previousMisstatementsCount) and
			// (sampleSize, misstatementsCount) meets errors = p·size. Example: (100,1), (150,2), p
			// = 0.015 gives 50 / 0.25 = 200. When p = 0, the result equals previousSampleSize.
			approximateSampleSize = (previousSampleSize * misstatementsCount - sampleSize * previousMisstatementsCount) / (previousSampleSize * expectedProportionOfOccurrences - sampleSize * expectedProportionOfOccurrences - previousMisstatementsCount + misstatementsCount);
			// Excel's RoundUp makes the interpolated size a whole number, and RoundDown truncates
			// it after scaling. For example, 199.3 becomes 200, and 200 × 0.9 gives 180.
			approximateSampleSize = excelApplication_.WorksheetFunction.RoundDown(excelApplication_.WorksheetFunction.RoundUp(approximateSampleSize, 0) * basicPrecision, 0);

			textBoxSampleSize.Text = approximateSampleSize.ToString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18760), Utils.CultureInfo);
			// The interval is the population value per sampled item, so 500000 / 200 gives 2500.
			// The high threshold box is prefilled with that interval.
			estimatedSamplingInterval = populationValue / approximateSampleSize;
			textBoxSamplingInterval.Text = estimatedSamplingInterval.ToString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(23936), Utils.CultureInfo);
			textBoxHighThreshold.Text = estimatedSamplingInterval.ToString(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24340));

			textBoxSampleSize.BackColor = TeamMateVSTO.Model.OwnColors.ValidValue;
			textBoxSamplingInterval.BackColor = TeamMateVSTO.Model.OwnColors.ValidValue;
		}

		/// <summary>
		/// Starting seed textBox text changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnStartSeedTextBoxTextChanged(object sender, EventArgs e)
		{
			// The seed is rechecked on every keystroke, not only on leave.
			textBoxSeed.BackColor = TryParseInt(textBoxSeed.Text) ? TeamMateVSTO.Model.OwnColors.ValidValue : TeamMateVSTO.Model.OwnColors.InvalidValue;
		}

		/// <summary>
		/// 'Run' button in 'Extract Items' mode - extracting of items
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExtractButtonClick(object sender, EventArgs e)
		{
			// When the high-threshold option is on, the threshold may not exceed the estimated
			// interval rounded to two decimals. With an interval of 1234.567, a threshold of
			// 1234.58 is rejected and 1234.57 passes.
			if (checkBoxHighThresholdMod.Checked && TeamMateVSTO.Model.Utils.ToDouble(textBoxHighThreshold.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) > Math.Round(estimatedSamplingInterval, 2))
			{
				TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.MUSForm_high);
				return;
			}

			TryRun(null, true);
		}
	}
}
