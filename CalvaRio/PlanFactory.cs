/*
 * Builds a new, empty plan for a session. It creates a PlanDataSet, attaches it to the session and
 * sets default information: language, form flags and name. It then fills the lookup tables from
 * one plan service response and adds one default diagram page. The change listener is registered
 * last, after all of these rows are in place.
 */
using System;
using CalvaRio.Common;
using CalvaRio.Core;
using CalvaRio.Data;
using CalvaRio.PlanService;

namespace CalvaRio
{
	public static class PlanFactory
	{
		public static void CreateBlank(Session session)
		{
			var plan = new PlanDataSet();
			session.SetPlan(plan);

			// "en" is the fallback language, and it stays in place if reading the configured
			// language throws.
			plan.Information.Language = "en";
			plan.Information.UseFsep2010 = true;
			plan.Information.UseCombinedForm8 = true;

			try
			{
				// Takes the two-letter ISO code of the configured culture, for example "fr" for a
				// French culture; the catch below swallows any exception.
				plan.Information.Language = Core.Settings.Instance.Language.TwoLetterISOLanguageName;
			}
			catch
			{
				//Ignore
			}

			plan.Information.Name = plan.GetResource("NewPlanName");

			// Session.Call runs the lambda with the service returned by CreatePlanService, so
			// every table below is filled from the single GetNewPlanData result.
			Session.Call(
				session.CreatePlanService(),
				service =>
				{
					var result = service.GetNewPlanData();

					//Question1Measures
					foreach (var question1Measure in result.Question1Measures)
					{
						var row = plan.Question1Measure.NewQuestion1MeasureRow();
						// Each value passes through Utils.GetDataValue before it is stored, and
						// RemoteID keeps the server-side ID of the record.
						row["Name"] = Utils.GetDataValue(question1Measure.Name);
						row["RemoteID"] = Utils.GetDataValue(question1Measure.ID);
						plan.Question1Measure.AddQuestion1MeasureRow(row);
					}

					//Pathogens
					foreach (var pathogen in result.Pathogens)
					{
						var row = plan.Pathogen.NewPathogenRow();
						row["Name"] = Utils.GetDataValue(pathogen.Name);
						row["IsVirus"] = Utils.GetDataValue(pathogen.IsVirus);
						row["RemoteID"] = Utils.GetDataValue(pathogen.ID);
						plan.Pathogen.AddPathogenRow(row);
					}

					//Written programs
					foreach (var writtenProgram in result.WrittenPrograms)
					{
						var row = plan.WrittenProgram.NewWrittenProgramRow();
						row["Program"] = Utils.GetDataValue(writtenProgram.Program);
						row["Element"] = Utils.GetDataValue(writtenProgram.Element);
						row["SubElement"] = Utils.GetDataValue(writtenProgram.SubElement);
						row["Item"] = Utils.GetDataValue(writtenProgram.Item);
						row["ItemName"] = Utils.GetDataValue(writtenProgram.ItemName);
						row["Justification"] = Utils.GetDataValue(writtenProgram.Justification);
						row["RemoteID"] = Utils.GetDataValue(writtenProgram.ID);
						plan.WrittenProgram.AddWrittenProgramRow(row);
					}

					//Plan types
					foreach (var planType in result.PlanTypes)
					{
						var row = plan.PlanType.NewPlanTypeRow();
						row["Name"] = Utils.GetDataValue(planType.Name);
						// ConsiderTransport is the only column stored directly, without
						// Utils.GetDataValue.
						row["ConsiderTransport"] = planType.ConsiderTransport;
						row["RemoteID"] = Utils.GetDataValue(planType.ID);
						plan.PlanType.AddPlanTypeRow(row);
					}

					//Process controls
					if (result.ProcessControls != null)
					{
						foreach (var processControl in result.ProcessControls)
						{
							var row = plan.ProcessControl.NewProcessControlRow();
							row["Code"] = Utils.GetDataValue(processControl.Code);
							row["Identifier"] = Utils.GetDataValue(processControl.Identifier);
							row["Name"] = Utils.GetDataValue(processControl.Name);
							row["Description"] = Utils.GetDataValue(processControl.Description);
							row["RemoteID"] = Utils.GetDataValue(processControl.ID);
							plan.ProcessControl.AddProcessControlRow(row);
						}
					}

					//Form 1 fields
					foreach (var form1Field in result.Form1Fields)
					{
						var row = plan.Form1.NewForm1Row();
						row["Name"] = Utils.GetDataValue(form1Field.Name);
						row["Index"] = Utils.GetDataValue(form1Field.Index);
						row["RemoteID"] = Utils.GetDataValue(form1Field.ID);
						plan.Form1.AddForm1Row(row);
					}

					//Diagram pages
					var diagramPageRow = plan.DiagramPage.NewDiagramPageRow();
					diagramPageRow["Name"] = plan.GetResource("Form3DefaultPage");
					diagramPageRow["Index"] = 0;
					// An 850 by 1100 page with 50 on every side leaves a drawable area of 750 by
					// 1000 in the same units.
					diagramPageRow["Width"] = 850;
					diagramPageRow["Height"] = 1100;
					// The chained assignment sets all four margins to 50.
					diagramPageRow["MarginLeft"] =
						diagramPageRow["MarginTop"] =
						diagramPageRow["MarginRight"] =
						diagramPageRow["MarginBottom"] = 50;
					plan.DiagramPage.AddDiagramPageRow(diagramPageRow);
				});

			plan.RegisterChangeListener();
		}
	}
}
