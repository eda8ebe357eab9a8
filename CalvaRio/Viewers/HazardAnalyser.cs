/*
 * Decides, per grid column, whether a hazard row's answers to a chain of numbered questions are
 * complete, and builds DevExpress SuperToolTips that explain what is missing. One set of overloads
 * takes a GroupedProductHazardRow and first looks up the matching ProductHazardRow in the same
 * PlanDataSet. The other takes a ProcessHazardRow and reads its answers directly. The IsValid and
 * CreateToolTip dispatchers map a column name to a per-question check or tooltip builder. Every
 * check after question 0 returns true unless a specific earlier answer enables it, and tooltip
 * texts come from HazardAnalyserResources.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Blending;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using CalvaRio.Common;
using CalvaRio.Core;
using CalvaRio.Data;

namespace CalvaRio.Viewers
{
	/// <summary>
	/// Holds no state: every member is static and reads only the row passed in and its related
	/// rows, so callers may invoke the checks in any order.
	/// </summary>
	public static class HazardAnalyser
	{
		/// <summary>
		/// Returns true when no ProductHazardRow matches or the column is not a question column, so
		/// only a found hazard can be flagged. Several display columns share one check; for
		/// example, HazardQuestion1Form9Answer is judged by IsQuestion1Valid.
		/// </summary>
		public static bool IsValid(PlanDataSet.GroupedProductHazardRow groupedHazard, string column)
		{
			bool valid = true;

			// Single quotes are doubled because both values go inside quoted literals of a
			// DataTable.Select filter expression. A name such as Listeria's becomes Listeria''s;
			// without this, the apostrophe would end the literal early and break the filter.
			string name = groupedHazard["HazardName"].ToString().Replace("'", "''");
			string controlledAt = groupedHazard["HazardControlledAt"].ToString().Replace("'", "''");

			// CategoryID and HazardType are inserted unquoted as numbers, while the two text
			// values are quoted. All four must match for a product hazard to be selected.
			PlanDataSet.ProductHazardRow[] rows = (PlanDataSet.ProductHazardRow[])
			((PlanDataSet)groupedHazard.Table.DataSet).ProductHazard.Select(String.Format
			(
				"CategoryID = {0} AND NamePathogens = '{1}' AND Type = {2} AND ControlledAt = '{3}'",
				groupedHazard.CategoryID,
				name,
				groupedHazard.HazardType,
				controlledAt
			));

			if (rows.Length > 0)
			{
				// When several product hazards share these four values, only the first one
				// returned is checked.
				PlanDataSet.ProductHazardRow hazard = rows[0];

				if (column == "Question0" || column == "HazardWrittenProgramsAnswer") valid = IsQuestion0Valid(hazard);
				else if (column == "Question1" || column == "HazardQuestion1FullAnswer" || column == "HazardQuestion1Answer" || column == "HazardQuestion1DescriptionAnswer" || column == "HazardQuestion1Form9Answer") valid = IsQuestion1Valid(hazard);
				else if (column == "Question2" || column == "HazardQuestion2Answer") valid = IsQuestion2Valid(hazard);
				else if (column == "Question4" || column == "HazardQuestion4FullAnswer" || column == "HazardQuestion4Answer" || column == "HazardQuestion4ProcessesAnswer") valid = IsQuestion4Valid(hazard);
			}

			return valid;
		}

		/// <summary>
		/// Uses the same lookup and column mapping as IsValid. Returns null when no product hazard
		/// matches or the column is not a question column, so callers must handle a missing
		/// tooltip.
		/// </summary>
		public static SuperToolTip CreateToolTip(PlanDataSet.GroupedProductHazardRow groupedHazard, string column)
		{
			SuperToolTip toolTip = null;

			string name = groupedHazard["HazardName"].ToString().Replace("'", "''");
			string controlledAt = groupedHazard["HazardControlledAt"].ToString().Replace("'", "''");

			PlanDataSet.ProductHazardRow[] rows = (PlanDataSet.ProductHazardRow[])
				((PlanDataSet)groupedHazard.Table.DataSet).ProductHazard.Select(String.Format
				(
					"CategoryID = {0} AND NamePathogens = '{1}' AND Type = {2} AND ControlledAt = '{3}'",
					groupedHazard.CategoryID,
					name,
					groupedHazard.HazardType,
					controlledAt
				));
			if (rows.Length > 0)
			{
				PlanDataSet.ProductHazardRow hazard = rows[0];

				if (column == "Question0" || column == "HazardWrittenProgramsAnswer") toolTip = CreateQuestion0ToolTip(hazard);
				else if (column == "Question1" || column == "HazardQuestion1FullAnswer" || column == "HazardQuestion1Answer" || column == "HazardQuestion1DescriptionAnswer" || column == "HazardQuestion1Form9Answer") toolTip = CreateQuestion1ToolTip(hazard);
				else if (column == "Question2" || column == "HazardQuestion2Answer") toolTip = CreateQuestion2ToolTip(hazard);
				else if (column == "Question4" || column == "HazardQuestion4FullAnswer" || column == "HazardQuestion4Answer" || column == "HazardQuestion4ProcessesAnswer") toolTip = CreateQuestion4ToolTip(hazard);
			}

			return toolTip;
		}

		public static bool IsQuestion0Valid(PlanDataSet.ProductHazardRow hazard)
		{
			// && binds tighter than ||, so the row is valid when answered false, or answered true
			// with at least one written program row. Any value that neither Utils.IsFalse nor
			// Utils.IsTrue accepts is invalid.
			if (Utils.IsFalse(hazard["Question0"]) || Utils.IsTrue(hazard["Question0"]) && hazard.GetProductHazardWrittenProgramRows().Length > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Always returns a tooltip. The content stays null in the remaining cases, such as a false
		/// answer or a true answer that has written programs.
		/// </summary>
		public static SuperToolTip CreateQuestion0ToolTip(PlanDataSet.ProductHazardRow hazard)
		{
			// Question 0 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question0"]))
			{
				description = Viewers.HazardAnalyserResources.Question0IsNull;
			}
			else if (Utils.IsTrue(hazard["Question0"]) && hazard.GetProductHazardWrittenProgramRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question0NoDescription;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question0Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Only checked when question 0 is answered false; otherwise the result is true. A true
		/// answer passes when it has a non-empty Question1Description or at least one measure row.
		/// A false answer needs the same evidence and, in addition, Question1Form9 set true.
		/// </summary>
		public static bool IsQuestion1Valid(PlanDataSet.ProductHazardRow hazard)
		{
			if (Utils.IsFalse(hazard["Question0"]))
			{
				// For example, Question1 false with description "Heat" and Question1Form9 not true
				// fails the first alternative and also the second, so the method returns false.
				if (Utils.IsFalse(hazard["Question1"]) && (!Utils.IsNullOrEmpty(hazard["Question1Description"]) || hazard.GetProductHazardQuestion1MeasureRows().Length > 0) && Utils.IsTrue(hazard["Question1Form9"]) ||
					Utils.IsTrue(hazard["Question1"]) && (!Utils.IsNullOrEmpty(hazard["Question1Description"]) || hazard.GetProductHazardQuestion1MeasureRows().Length > 0))
				{
					return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Branches are tested in order: unanswered, false without description and measures, false
		/// without Form9, then true without description and measures. A false answer that lacks
		/// evidence reports only the missing evidence, even when Form9 is also unset. Question 0 is
		/// not consulted here.
		/// </summary>
		public static SuperToolTip CreateQuestion1ToolTip(PlanDataSet.ProductHazardRow hazard)
		{
			// Question 1 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question1"]))
			{
				description = Viewers.HazardAnalyserResources.Question1IsNull;
			}
			else if (Utils.IsFalse(hazard["Question1"]))
			{
				if (Utils.IsNullOrEmpty(hazard["Question1Description"]) && hazard.GetProductHazardQuestion1MeasureRows().Length == 0)
				{
					description = Viewers.HazardAnalyserResources.Question1IsFalseAndNoDescription;
				}
				else if (!Utils.IsTrue(hazard["Question1Form9"]))
				{
					description = Viewers.HazardAnalyserResources.Question1IsFalseAndNotSeeForm9;
				}
			}
			else if (Utils.IsTrue(hazard["Question1"]) && Utils.IsNullOrEmpty(hazard["Question1Description"]) && hazard.GetProductHazardQuestion1MeasureRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question1IsTrueAndNoDescription;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question1Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Applies only when question 1 is answered true. Then an empty answer fails, a true answer
		/// passes, and any other non-empty answer passes only if Question2Description is not null.
		/// </summary>
		public static bool IsQuestion2Valid(PlanDataSet.ProductHazardRow hazard)
		{
			if (Utils.IsTrue(hazard["Question1"]))
			{
				if (!Utils.IsNullOrEmpty(hazard["Question2"]))
				{
					if (Utils.IsTrue(hazard["Question2"]))
					{
						return true;
					}
					// The typed IsQuestion2DescriptionNull tests for DBNull. An empty-string
					// description therefore counts as present, unlike the IsNullOrEmpty tests used
					// for Question1Description.
					return !hazard.IsQuestion2DescriptionNull();
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Picks one of three messages: unanswered, false without a description, or true without a
		/// description. Content is null otherwise, and question 1 is not consulted.
		/// </summary>
		public static SuperToolTip CreateQuestion2ToolTip(PlanDataSet.ProductHazardRow hazard)
		{
			// Question 2 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question2"]))
			{
				description = Viewers.HazardAnalyserResources.Question2IsNull;
			}
			else if (Utils.IsFalse(hazard["Question2"]) && hazard.IsQuestion2DescriptionNull())
			{
				description = Viewers.HazardAnalyserResources.Question2IsFalseAndDescriptionIsNull;
			}
			else if (Utils.IsTrue(hazard["Question2"]) && hazard.IsQuestion2DescriptionNull())
			{
				description = Viewers.HazardAnalyserResources.Question2IsTrueAndDescriptionIsNull;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question2Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Product hazards have no question 3 check, so question 4 is enabled by a true question 2.
		/// It then needs a true answer plus at least one process row.
		/// </summary>
		public static bool IsQuestion4Valid(PlanDataSet.ProductHazardRow hazard)
		{
			if (Utils.IsTrue(hazard["Question2"]))
			{
				if (Utils.IsTrue(hazard["Question4"]) && hazard.GetProductHazardProcessRows().Length > 0)
				{
					return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// The first branch covers any answer that is not true, and also a true answer with no
		/// process rows; it is the only branch that adds a footer. The title here is a literal
		/// string, so setting HazardAnalyserResources.Culture does not change it.
		/// </summary>
		public static SuperToolTip CreateQuestion4ToolTip(PlanDataSet.ProductHazardRow hazard)
		{
			// Question 4 description
			string content = null;
			string footer = null;

			if (!Utils.IsTrue(hazard["Question4"]) || hazard.GetProductHazardProcessRows().Length == 0)
			{
				content = Viewers.HazardAnalyserResources.Question4IsFalseOrNoProcess;
				footer = Viewers.HazardAnalyserResources.Question4IsFalseOrNoProcessFooter;
			}
			else if (Utils.IsNullOrEmpty(hazard["Question4"]))
			{
				content = Viewers.HazardAnalyserResources.Question4IsNull;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = "Question 4";
			args.Contents.Text = content;
			args.Footer.Text = footer;

			// The separator is only shown when there is footer text, so tooltips without a footer
			// have no dividing line.
			if (!String.IsNullOrEmpty(footer))
			{
				args.ShowFooterSeparator = true;
			}

			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// No lookup is needed because the process hazard row carries the answers itself.
		/// WrittenPrograms is the only alias (for question 0); any other unlisted column counts as
		/// valid.
		/// </summary>
		public static bool IsValid(PlanDataSet.ProcessHazardRow hazard, string column)
		{
			bool valid = true;

			if (column == "Question0" || column == "WrittenPrograms") valid = IsQuestion0Valid(hazard);
			else if (column == "Question1") valid = IsQuestion1Valid(hazard);
			else if (column == "Question2") valid = IsQuestion2Valid(hazard);
			else if (column == "Question3") valid = IsQuestion3Valid(hazard);
			else if (column == "Question4") valid = IsQuestion4Valid(hazard);
			else if (column == "Question5") valid = IsQuestion5Valid(hazard);

			return valid;
		}

		/// <summary>
		/// Returns null for any column other than Question0 to Question5 and WrittenPrograms.
		/// </summary>
		public static SuperToolTip CreateToolTip(PlanDataSet.ProcessHazardRow hazard, string column)
		{
			SuperToolTip toolTip = null;

			if (column == "Question0" || column == "WrittenPrograms") toolTip = CreateQuestion0ToolTip(hazard);
			else if (column == "Question1") toolTip = CreateQuestion1ToolTip(hazard);
			else if (column == "Question2") toolTip = CreateQuestion2ToolTip(hazard);
			else if (column == "Question3") toolTip = CreateQuestion3ToolTip(hazard);
			else if (column == "Question4") toolTip = CreateQuestion4ToolTip(hazard);
			else if (column == "Question5") toolTip = CreateQuestion5ToolTip(hazard);

			return toolTip;
		}

		/// <summary>
		/// Applies the same rule as the product overload, using the process hazard's own written
		/// program rows.
		/// </summary>
		public static bool IsQuestion0Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			if (Utils.IsFalse(hazard["Question0"]) || Utils.IsTrue(hazard["Question0"]) && hazard.GetProcessHazardWrittenProgramRows().Length > 0)
			{
				return true;
			}
			return false;
		}

		public static SuperToolTip CreateQuestion0ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 0 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question0"]))
			{
				description = Viewers.HazardAnalyserResources.Question0IsNull;
			}
			else if (Utils.IsTrue(hazard["Question0"]) && hazard.GetProcessHazardWrittenProgramRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question0NoDescription;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question0Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Applies the same rule as the product overload, counting ProcessHazardQuestion1Measure
		/// rows as evidence.
		/// </summary>
		public static bool IsQuestion1Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			if (Utils.IsFalse(hazard["Question0"]))
			{
				if (Utils.IsFalse(hazard["Question1"]) && (!Utils.IsNullOrEmpty(hazard["Question1Description"]) || hazard.GetProcessHazardQuestion1MeasureRows().Length > 0) && Utils.IsTrue(hazard["Question1Form9"]) ||
					Utils.IsTrue(hazard["Question1"]) && (!Utils.IsNullOrEmpty(hazard["Question1Description"]) || hazard.GetProcessHazardQuestion1MeasureRows().Length > 0))
				{
					return true;
				}
				return false;
			}
			return true;
		}

		public static SuperToolTip CreateQuestion1ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 1 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question1"]))
			{
				description = Viewers.HazardAnalyserResources.Question1IsNull;
			}
			else if (Utils.IsFalse(hazard["Question1"]))
			{
				if (Utils.IsNullOrEmpty(hazard["Question1Description"]) && hazard.GetProcessHazardQuestion1MeasureRows().Length == 0)
				{
					description = Viewers.HazardAnalyserResources.Question1IsFalseAndNoDescription;
				}
				else if (!Utils.IsTrue(hazard["Question1Form9"]))
				{
					description = Viewers.HazardAnalyserResources.Question1IsFalseAndNotSeeForm9;
				}
			}
			else if (Utils.IsTrue(hazard["Question1"]) && Utils.IsNullOrEmpty(hazard["Question1Description"]) && hazard.GetProcessHazardQuestion1MeasureRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question1IsTrueAndNoDescription;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question1Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		public static bool IsQuestion2Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			if (Utils.IsTrue(hazard["Question1"]))
			{
				if (!Utils.IsNullOrEmpty(hazard["Question2"]))
				{
					if (Utils.IsTrue(hazard["Question2"]))
					{
						return true;
					}
					return !hazard.IsQuestion2DescriptionNull();
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlike the product overload, an unanswered question and a false answer without a
		/// description share the Question2IsNull message. A true answer never produces content.
		/// </summary>
		public static SuperToolTip CreateQuestion2ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 2 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question2"]) || Utils.IsFalse(hazard["Question2"]) && hazard.IsQuestion2DescriptionNull())
			{
				description = Viewers.HazardAnalyserResources.Question2IsNull;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question2Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Enabled by a true question 2; an empty question 3 then fails. A non-empty question 3
		/// fails when question 4 is false and the parent process row's IsCcp is not true. Example:
		/// Question2 true, Question3 false, Question4 false and IsCcp false gives false; the same
		/// answers with IsCcp true give true.
		/// </summary>
		public static bool IsQuestion3Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			if (Utils.IsTrue(hazard["Question2"]))
			{
				if (!Utils.IsNullOrEmpty(hazard["Question3"]))
				{
					// IsCcp is read from the parent process row reached through hazard.ProcessRow,
					// not from the hazard row itself.
					if (Utils.IsFalse(hazard["Question4"]) && !Utils.IsTrue(hazard.ProcessRow["IsCcp"])) return false;
					return true;
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// Mirrors the two failing conditions of IsQuestion3Valid but skips its question 2 gate, so
		/// it can produce text even when the check itself would pass.
		/// </summary>
		public static SuperToolTip CreateQuestion3ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 3 description
			string description = null;

			if (Utils.IsNullOrEmpty(hazard["Question3"]))
			{
				description = Viewers.HazardAnalyserResources.Question3IsNull;
			}
			else if (Utils.IsFalse(hazard["Question4"]) && !Utils.IsTrue(hazard.ProcessRow["IsCcp"]))
			{
				description = Viewers.HazardAnalyserResources.Question3NoCcp;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question3Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Enabled by a false question 3. It passes when answered true with at least one process
		/// row, or answered false on a step whose process row has IsCcp true. Example: Question3
		/// false, Question4 false, IsCcp false gives false.
		/// </summary>
		public static bool IsQuestion4Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			if (Utils.IsFalse(hazard["Question3"]))
			{
				// && binds tighter than ||, so each side of the || is a complete alternative.
				if (Utils.IsTrue(hazard["Question4"]) && hazard.GetProcessHazardProcessRows().Length > 0 || Utils.IsFalse(hazard["Question4"]) && Utils.IsTrue(hazard.ProcessRow["IsCcp"]))
				{
					return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Order matters: a true answer without process rows is reported first, then a false answer
		/// on a step whose IsCcp Utils.IsFalse accepts, then an unanswered question. Question 3 is
		/// not consulted.
		/// </summary>
		public static SuperToolTip CreateQuestion4ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 4 description
			string description = null;

			if (Utils.IsTrue(hazard["Question4"]) && hazard.GetProcessHazardProcessRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question4IsFalseOrNoProcess;
			}
			else if (Utils.IsFalse(hazard["Question4"]) && Utils.IsFalse(hazard.ProcessRow["IsCcp"]))
			{
				description = Viewers.HazardAnalyserResources.Question4IsFalseAndNoCcp;
			}
			else if (Utils.IsNullOrEmpty(hazard["Question4"]))
			{
				description = Viewers.HazardAnalyserResources.Question4IsNull;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question4Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}

		/// <summary>
		/// Passes whenever question 4 is not true. Otherwise it needs question 5 answered false, or
		/// answered true with at least one process control row. An unanswered question 5 after a
		/// true question 4 fails.
		/// </summary>
		public static bool IsQuestion5Valid(PlanDataSet.ProcessHazardRow hazard)
		{
			return !Utils.IsTrue(hazard["Question4"]) || Utils.IsFalse(hazard["Question5"]) || Utils.IsTrue(hazard["Question5"]) && hazard.GetProcessHazardProcessControlRows().Length > 0;
		}

		/// <summary>
		/// A true answer without process controls is reported first, whatever question 4 holds. The
		/// unanswered message only appears when question 4 is true.
		/// </summary>
		public static SuperToolTip CreateQuestion5ToolTip(PlanDataSet.ProcessHazardRow hazard)
		{
			// Question 5 description
			string description = null;

			if (Utils.IsTrue(hazard["Question5"]) && hazard.GetProcessHazardProcessControlRows().Length == 0)
			{
				description = Viewers.HazardAnalyserResources.Question5IsTrueAndNoProcessControl;
			}
			else if (Utils.IsTrue(hazard["Question4"]) && Utils.IsNullOrEmpty(hazard["Question5"]))
			{
				description = Viewers.HazardAnalyserResources.Question5IsNull;
			}

			// Tool Tip creation
			SuperToolTip toolTip = new SuperToolTip();
			SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(toolTip);
			args.Title.Text = Viewers.HazardAnalyserResources.Question5Title;
			args.Contents.Text = description;
			toolTip.Setup(args);

			return toolTip;
		}
	}
}
