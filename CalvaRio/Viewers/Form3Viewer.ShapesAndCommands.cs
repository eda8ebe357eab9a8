/*
 * Ties a process-flow diagram to rows of the plan data set and to the process and hazard grids.
 * Shape moves, label edits and step edits are written back to rows inside Plan.ChangeTracking
 * BeginEdit/EndEdit pairs. Deletions record each row with SetDeleted before DataRow.Delete. Mouse
 * and key handlers on the diagram open the edit dialogs, the popup menu or the delete path.
 * OnCommand sends named commands to OnDiagramCommand first when a diagram exists, then to the
 * grid, page and clipboard handlers. The hazard methods add, remove and edit hazards of the
 * focused step and keep the step's CCP flag and number in step with them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CalvaRio.Commands;
using CalvaRio.Common;
using CalvaRio.Core;
using CalvaRio.Data;
using CalvaRio.Diagram;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Services;
using CalvaRio.Properties;
using CalvaRio.Viewers.Popups;
using Convert = System.Convert;

namespace CalvaRio.Viewers
{
	public partial class Form3Viewer : Viewer
	{
		/// <summary>
		/// Copies a moved or resized shape's canvas position and size into its ShapeRow inside one
		/// tracked edit; a shape whose Data maps to no ShapeRow is ignored.
		/// </summary>
		void SelectionService_ShapeGeometryChanged(object sender, ShapeEventArgs e)
		{
			PlanDataSet.ShapeRow row = Utils.GetDataRow(e.Shape.Data) as PlanDataSet.ShapeRow;
			if (row == null)
				return;

			Plan.ChangeTracking.BeginEdit(row);
			if (e.Shape != null)
			{
				row["X"] = Canvas.GetLeft(e.Shape);
				row["Y"] = Canvas.GetTop(e.Shape);

				// Width and height are written only when the actual size is at least the shape's
				// minimum, so a size below MinWidth or MinHeight leaves the stored value as it
				// was.
				if (e.Shape.ActualWidth >= e.Shape.MinWidth)
					row["Width"] = e.Shape.ActualWidth;

				if (e.Shape.ActualHeight >= e.Shape.MinHeight)
					row["Height"] = e.Shape.ActualHeight;
			}

			Plan.ChangeTracking.EndEdit(row);
		}

		/// <summary>
		/// Runs before the diagram handles the press and moves keyboard focus into the diagram. A
		/// left double-click on a process shape edits its step, and on a label shape opens the
		/// label dialog. A right click with exactly one selected object opens the process popup
		/// menu at the cursor.
		/// </summary>
		private void Diagram_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			host.Select();
			Diagram.Focus();
			Diagram.CurrentPage.DataPage["Name"] = Diagram.CurrentPage.DataPage["Name"];

			if (e.LeftButton == MouseButtonState.Pressed && e.ClickCount == 2 && e.OriginalSource is FrameworkElement)
			{
				// The clicked element is part of a shape's template, so its TemplatedParent tells
				// which kind of shape was hit.
				if ((e.OriginalSource as FrameworkElement).TemplatedParent is ProcessShape)
				{
					PlanDataSet.ShapeRow row = ((e.OriginalSource as FrameworkElement).TemplatedParent as ProcessShape).Data as PlanDataSet.ShapeRow;
					if (row != null && row.ProcessRow != null)
						EditProcess(row.ProcessRow);

					// Returns even when the row has no ProcessRow, so a double-click on such a
					// shape does nothing more.
					return;
				}
				else if ((e.OriginalSource as FrameworkElement).TemplatedParent is LabelShape)
				{
					LabelShape shape = (LabelShape)(e.OriginalSource as FrameworkElement).TemplatedParent;
					PlanDataSet.ShapeRow row = ((DiagramShape)shape).Data as PlanDataSet.ShapeRow;
					if (row != null)
					{
						using (LabelDialog dialog = new LabelDialog(shape))
						{
							if (dialog.ShowDialog(this) == DialogResult.OK)
							{
								Plan.ChangeTracking.BeginEdit(row, "FK_Shape_ShapeProperty");

								shape.Text = dialog.LabelText;
								shape.ShowBorders = dialog.LabelBorders;
								shape.Angle = dialog.LabelAngle;
								shape.InvalidateVisual();
								// EndEdit reports whether the edit changed anything; with no
								// change the property rows are left untouched.
								bool changed = Plan.ChangeTracking.EndEdit(row);

								if (changed)
								{
									// Looks up the change recorded for this shape row at the
									// latest revision, which tells whether the shape was itself
									// inserted in that revision.
									PlanDataSet.ChangeRow change = Plan.ChangeTracking.GetChange(Plan, row, Plan.ChangeTracking.GetLatestRevision());
									if (change != null)
									{
										foreach (PlanDataSet.ShapePropertyRow property in row.GetShapePropertyRows())
										{
											// Property rows follow their shape: if the shape was
											// inserted in that revision, its properties are marked
											// added, otherwise modified. A label drawn earlier in
											// the same revision therefore gets all its properties
											// marked added after a text edit.
											if (change.Action == ChangeTrackingAction.Inserted)
												Plan.ChangeTracking.SetAdded(property);
											else
												Plan.ChangeTracking.SetModified(property);
										}
									}
								}
							}
						}
					}
				}
			}
			else if (e.RightButton == MouseButtonState.Pressed && Diagram.SelectionService.SelectedObjects.Count == 1)
			{
				// The position is relative to the diagram; it is cut to whole pixels and converted
				// to screen coordinates through host for the WinForms popup.
				System.Windows.Point location = e.GetPosition(Diagram);
				ProcessPopupMenuActivator = Diagram;
				processPopupMenu.ShowPopup(host.PointToScreen(new System.Drawing.Point((int)location.X, (int)location.Y)));
			}
		}

		/// <summary>
		/// Shows the process dialog and, on OK, writes its values back to the step in one tracked
		/// edit. Returns true on OK and false on any other result, leaving the row unchanged.
		/// </summary>
		bool EditProcess(PlanDataSet.ProcessRow process)
		{
			using (ProcessDialog dialog = new ProcessDialog(process))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					Plan.ChangeTracking.BeginEdit(process, "FK_Process_ProcessProduct");
					process["Name"] = Utils.GetDataValue(dialog.ProcessName);
					process["Description"] = Utils.GetDataValue(dialog.ProcessDescription);
					process["Index"] = Utils.GetDataValue(dialog.ProcessIndex);
					process["SubIndex"] = Utils.GetDataValue(dialog.ProcessSubIndex);
					process["IsCcp"] = Utils.GetDataValue(dialog.ProcessIsCcp);
					// CcpNumber is kept only for a step that is a CCP; when IsCcp is not true the
					// number is set to null.
					if (Utils.IsTrue(process["IsCcp"]))
						process["CcpNumber"] = Utils.GetDataValue(dialog.ProcessCcpNumber);
					else
						process.SetCcpNumberNull();

					// Product links are replaced wholesale: every existing ProcessProduct row is
					// deleted, then one is added per product chosen in the dialog. A product that
					// stays selected therefore ends up as a deleted row plus a new one.
					foreach (PlanDataSet.ProcessProductRow productProcess in process.GetProcessProductRows())
						productProcess.Delete();

					foreach (PlanDataSet.ProductRow product in dialog.ProcessProducts)
						Session.Plan.ProcessProduct.AddProcessProductRow(process, product);

					process.ApplyPlanChanges();
					Plan.ChangeTracking.EndEdit(process);
					return true;
				}
				else
					return false;
			}
		}

		/// <summary>
		/// Deletes each step together with all of its shape rows; shapes are removed from the
		/// diagram only when a diagram exists.
		/// </summary>
		void DeleteProcesses(List<PlanDataSet.ProcessRow> processes)
		{
			foreach (PlanDataSet.ProcessRow process in processes)
			{
				foreach (PlanDataSet.ShapeRow shapeRow in process.GetShapeRows())
				{
					if (diagram != null)
						RemoveDiagramShape(shapeRow);

					// Each row is recorded as deleted before DataRow.Delete, while its current
					// values can still be read; after Delete they no longer can.
					Plan.ChangeTracking.SetDeleted(shapeRow);
					shapeRow.Delete();
				}
				process.ApplyPlanDelete();
				Plan.ChangeTracking.SetDeleted(process);
				process.Delete();
			}
		}

		/// <summary>
		/// Removes a shape row's element from the page that holds it; if either the shape or its
		/// page is not found, nothing is removed.
		/// </summary>
		void RemoveDiagramShape(PlanDataSet.ShapeRow shapeRow)
		{
			DiagramPage page;
			DiagramShape shape = Diagram.GetShapeFromShapeRow(shapeRow, out page);
			if (shape != null)
			{
				if (page != null)
					Diagram.ToolService.RemoveElement(shape, page);
			}
		}

		/// <summary>
		/// Delete removes the selection. Escape is sent through PlanWindow as Commands.Escape, a
		/// name OnDiagramCommand treats the same as choosing the selection tool.
		/// </summary>
		void Diagram_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == Key.Delete)
				DeleteSelectedDiagramShapes();
			else if (e.Key == Key.Escape)
				PlanWindow.ExecuteCommand("Commands.Escape", null);
		}

		/// <summary>
		/// Process shapes are deleted first, one at a time with a question each. Connections, other
		/// shapes and elements follow, but only if no question was cancelled.
		/// </summary>
		void DeleteSelectedDiagramShapes()
		{
			SelectionService selectionService = Diagram.SelectionService;

			var processes = new List<ProcessShape>();
			var selectables = new List<ISelectable>();

			foreach (ISelectable selectable in selectionService.SelectedObjects)
			{
				if (selectable is ProcessShape)
					processes.Add((ProcessShape)selectable);
				else
					selectables.Add(selectable);
			}

			bool cancel = false;
			// Holds an answer to repeat without asking, set when the footer check box is ticked;
			// null means the next shape gets its own question.
			string deleteOption = null;

			foreach (ProcessShape processShape in processes)
			{
				PlanDataSet.ShapeRow shapeRow = processShape.Data as PlanDataSet.ShapeRow;
				// A shape whose row is already deleted is skipped, e.g. a second shape of a step
				// that an earlier DeleteBoth removed.
				if (shapeRow.RowState == DataRowState.Deleted)
					continue;

				if (!string.IsNullOrEmpty(deleteOption))
				{
					// A remembered DeleteBoth also removes the step and its other shapes; any
					// other remembered answer removes only this shape below.
					if (deleteOption == "DeleteBoth")
					{
						PlanDataSet.ProcessRow deleteRow = shapeRow.ProcessRow;
						foreach (PlanDataSet.ShapeRow otherShapeRow in deleteRow.GetShapeRows())
						{
							if (otherShapeRow == shapeRow)
								continue;

							RemoveDiagramShape(otherShapeRow);
							Plan.ChangeTracking.SetDeleted(otherShapeRow);
							otherShapeRow.Delete();
						}
						deleteRow.ApplyPlanDelete();
						Plan.ChangeTracking.SetDeleted(deleteRow);
						deleteRow.Delete();
					}

					selectionService.ClearSelection();
					Diagram.ToolService.RemoveElement(processShape);

					Plan.ChangeTracking.SetDeleted(shapeRow);
					shapeRow.Delete();
				}
				else
				{
					// Counts the process shapes after this one, e.g. with three selected and this
					// one at index 1, remaining is 1; the repeat check box is offered only when it
					// is above zero.
					int remaining = processes.Count - processes.IndexOf(processShape) - 1;

					using (TaskDialog dialog = new TaskDialog())
					{
						dialog.Style = TaskDialogStyle.Question;
						dialog.MainInstruction = string.Format(Resources.Form3DeleteShapeMainInstruction, shapeRow["ProcessDisplayName"]);
						dialog.AddCommandLink(Resources.Form3DeleteShapeOnly, new MessageDialogResult("DeleteShape"));

						string deleteBothDescription = null;
						// The DeleteBoth link carries a warning, drawn in red, only when process
						// or product hazard rows point to the step.
						if (shapeRow.ProcessRow.GetProcessHazardProcessRows().Length > 0 || shapeRow.ProcessRow.GetProductHazardProcessRows().Length > 0)
							deleteBothDescription = Resources.Form3DeleteBothReferencedProcess;

						Link deleteBoth = dialog.AddCommandLink(Resources.Form3DeleteBoth, deleteBothDescription, new MessageDialogResult("DeleteBoth"));
						deleteBoth.DescriptionColor = Color.Red;

						dialog.AddButton(Resources.TaskDialogSkip, new MessageDialogResult("Skip"));
						dialog.AddButton(MessageDialogButton.Cancel);

						if (remaining > 0)
						{
							CheckEdit checkEdit = new CheckEdit();
							checkEdit.Text = string.Format(Resources.RepeatProcessDeleteResult, remaining);
							checkEdit.Properties.AutoHeight = true;
							checkEdit.Properties.AutoWidth = true;
							dialog.FooterControl = checkEdit;
						}

						MessageDialogResult result = dialog.ShowDialog(FindForm());
						// Cancel ends the loop and sets cancel, so no later shapes and none of the
						// other selected objects are deleted; shapes already handled stay deleted.
						if (result == MessageDialogResult.Cancel)
						{
							cancel = true;
							break;
						}
						else if (result == "Skip")
						{
							// Skip leaves this shape in place and forgets any remembered answer,
							// whatever the check box says.
							deleteOption = null;
							continue;
						}
						else if (dialog.FooterControl != null && ((CheckEdit)dialog.FooterControl).Checked)
							deleteOption = result.Result.ToString();
						else
							deleteOption = null;

						// The step's other shapes are found by scanning every row of the plan's
						// Shape table for the same ProcessID, skipping this shape and rows without
						// a ProcessID.
						if (result == "DeleteBoth")
						{
							int processID = shapeRow.ProcessID;
							List<PlanDataSet.ShapeRow> otherShapeRows = new List<PlanDataSet.ShapeRow>(((PlanDataSet.ShapeRow[])Session.Plan.Shape.Select()).Where((shape) =>
							{
								return
									shape.ShapeID != shapeRow.ShapeID &&
									!shape.IsProcessIDNull() &&
									shape.ProcessID == processID;
							}));

							foreach (PlanDataSet.ShapeRow otherShapeRow in otherShapeRows)
							{
								DiagramPage page;
								DiagramShape shape = Diagram.GetShapeFromShapeRow(otherShapeRow, out page);
								if (shape != null)
								{
									if (page != null)
										Diagram.ToolService.RemoveElement(shape, page);
								}

								Plan.ChangeTracking.SetDeleted(otherShapeRow);
								otherShapeRow.Delete();
							}

							PlanDataSet.ProcessRow deleteRow = shapeRow.ProcessRow;
							deleteRow.ApplyPlanDelete();
							Plan.ChangeTracking.SetDeleted(deleteRow);
							deleteRow.Delete();
						}

						// This shape's own element and row are removed last, for DeleteShape and
						// DeleteBoth alike.
						selectionService.ClearSelection();
						Diagram.ToolService.RemoveElement(processShape);

						Plan.ChangeTracking.SetDeleted(shapeRow);
						shapeRow.Delete();

						if (remaining > 0)
							dialog.FooterControl.Dispose();
					}
				}
			}

			if (!cancel)
			{
				// For each remaining object, a connection loses its row, a shape bound to a
				// ShapeRow loses its row, and any UIElement is taken off the diagram. One object
				// can match more than one of these checks.
				foreach (ISelectable selectable in selectables)
				{
					if (selectable is Connection)
					{
						PlanDataSet.ConnectionRow connectionRow = (PlanDataSet.ConnectionRow)(selectable as Connection).Data;
						Plan.ChangeTracking.SetDeleted(connectionRow);
						connectionRow.Delete();
					}

					if (selectable is DiagramShape &&
						(selectable as DiagramShape).Data is PlanDataSet.ShapeRow)
					{
						PlanDataSet.ShapeRow shapeRow = (PlanDataSet.ShapeRow)(selectable as DiagramShape).Data;
						Plan.ChangeTracking.SetDeleted(shapeRow);
						shapeRow.Delete();
					}

					if (selectable is UIElement)
						Diagram.ToolService.RemoveElement(selectable as UIElement);
				}
				selectionService.ClearSelection();
			}
		}

		/// <summary>
		/// Runs the base handling first, then the diagram commands, then the grid and page
		/// commands; a name that matches none does nothing.
		/// </summary>
		public override void OnCommand(Command command, object state)
		{
			base.OnCommand(command, state);

			// Without a diagram (where WPF cannot load) only the grids' commands run.
			if (diagram != null && OnDiagramCommand(command, state))
				return;

			if (command.Name == "Commands.Form3.AddHazard")
			{
				OnAddHazard();
			}
			else if (command.Name == "Commands.Form3.RemoveHazard")
			{
				OnRemoveHazard();
			}
			else if (command.Name == "Commands.Form3.EditHazard")
			{
				OnEditHazard();
			}
			else if (command.Name == "Commands.Form3.DuplicateHazard")
			{
				OnDuplicateHazard();
			}
			else if (command.Name == "Commands.Form3.SetMarginNormal")
			{
				// All four margins become 5/.1 = 50 for Normal and 1.5/.1 = 15 for Narrow.
				OnSetMargin(5/.1, 5/.1, 5/.1, 5/.1);
			}
			else if (command.Name == "Commands.Form3.SetMarginNarrow")
			{
				OnSetMargin(1.5/.1, 1.5/.1, 1.5/.1, 1.5/.1);
			}
			else if (command.Name == "Commands.Form3.SetSizeLetter")
			{
				// Page sizes are in hundredths of an inch: Letter is 8.5 x 11 and Legal 8.5 x 14.
				// A4 is 210 x 297 mm, about 8.27 x 11.69 inches.
				OnSetPageSize(850, 1100);
			}
			else if (command.Name == "Commands.Form3.SetSizeLegal")
			{
				OnSetPageSize(850, 1400);
			}
			else if (command.Name == "Commands.Form3.SetSizeA4")
			{
				OnSetPageSize(826.771654, 1169.29134);
			}
			else if (command.Name == "Commands.Form3.ShowOnlineProcesses")
			{
				OnShowOnlineProcesses();
			}
			else if (command.Name == "Commands.Form3.SortProcess")
			{
				OnSortProcess();
			}
			else if (command.Name == "Commands.Form3.ViewAdditionalHazards")
			{
				OnViewAdditionalHazards();
			}
			else if (command.Name == "Commands.CutHazard")
			{
				CutHazard();
			}
			else if (command.Name == "Commands.CopyHazard")
			{
				CopyHazard();
			}
			else if (command.Name == "Commands.PasteHazard")
			{
				PasteHazard();
			}
			else if (command.Name == "Commands.Form3.SynchronizeAllHazards")
			{
				OnSynchronizeAllHazards();
			}
			else if (command.Name == "Commands.Form3.ManagePages")
			{
				// Reached without a diagram only: the pages are edited in the plan.
				using (ManagePagesDialog dialog = new ManagePagesDialog(Session.Plan))
					dialog.ShowDialog(this);
			}
		}

		/// <summary>
		/// The commands that work on the diagram; false for any other.
		/// </summary>
		bool OnDiagramCommand(Command command, object state)
		{
			// Escape does the same as choosing the selection tool. It cleans the diagram,
			// deactivates every tool, and moves the menu check from the three drawing tools to the
			// selection tool.
			if (command.Name == "Commands.Form3.SelectionTool" || command.Name == "Commands.Escape")
			{
				Diagram.CleanDiagram();
				Diagram.ToolService.DeactivateAll();
				PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ProcessTool");
				PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ConnectionTool");
				PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.LabelTool");
				PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form3.SelectionTool");
			}
			else if (command.Name == "Commands.Form3.ProcessTool")
			{
				// Every tool is deactivated before the named one is activated, so a tool chosen
				// earlier is switched off.
				Diagram.ToolService.DeactivateAll();
				Diagram.ToolService.ActivateTool("ProcessTool");
			}
			else if (command.Name == "Commands.Form3.ConnectionTool")
			{
				Diagram.ToolService.DeactivateAll();
				Diagram.ToolService.ActivateTool("ConnectionTool");
			}
			else if (command.Name == "Commands.Form3.LabelTool")
			{
				Diagram.ToolService.DeactivateAll();
				Diagram.ToolService.ActivateTool("LabelTool");
			}
			else if (command.Name == "Commands.Form3.ManagePages")
			{
				using (ManagePagesDialog dialog = new ManagePagesDialog(Diagram, Session.Plan))
				{
					dialog.ShowDialog(this);

					// The diagram is refreshed once the dialog closes, whatever its result, so
					// page changes made there show up.
					Diagram.RefreshDiagram();
				}
			}
			else if (command.Name == "Commands.Form3.ViewPage" &&
				state is PlanDataSet.DiagramPageRow)
			{
				// A ViewPage whose state is not a DiagramPageRow falls through to false, and
				// OnCommand then matches nothing for it.
				Diagram.SetPage(state as PlanDataSet.DiagramPageRow);
			}
			else if (command.Name == "Commands.Form3.SetColor")
			{
				// state must hold the value type each of these commands casts to; a null or
				// another type throws on the cast.
				OnSetColor((Color)state);
			}
			else if (command.Name == "Commands.Form3.SetArrow")
			{
				OnSetArrow((CalvaRio.Diagram.Core.ArrowDirection)state);
			}
			else if (command.Name == "Commands.Form3.SetDashStyle")
			{
				OnSetDashStyle((System.Drawing.Drawing2D.DashStyle)state);
			}
			else if (command.Name == "Commands.Form3.AllowSnap")
			{
				OnAllowSnap();
			}
			else
				return false;

			return true;
		}

		#region Processes
		/// <summary>
		/// Opens the hazard dialog for the step focused in the processes grid, with no focused step
		/// doing nothing. New hazards are written by dialog_NewHazard each time the dialog raises
		/// NewHazard.
		/// </summary>
		void OnAddHazard()
		{
			PlanDataSet.ProcessRow process = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			if (process != null)
			{
				using (HazardDialog dialog = new HazardDialog(Session, null, Session.Plan) { ContinousMode = true, Process = process })
				{
					dialog.NewHazard += dialog_NewHazard;
					dialog.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Builds a ProcessHazard row from the dialog's values and from its lists of measures,
		/// written programs, pathogens, measured steps and process controls. It then records the
		/// row as added and makes the step a CCP when the dialog gives a CCP number.
		/// </summary>
		void dialog_NewHazard(object sender, EventArgs e)
		{
			HazardDialog dialog = (HazardDialog)sender;
			if (dialog.Process != null)
			{
				PlanDataSet.ProcessHazardRow hazard = Session.Plan.ProcessHazard.NewProcessHazardRow();
				hazard.ProcessRow = dialog.Process;
				hazard["Name"] = Utils.GetDataValue(dialog.HazardName);
				hazard["Description"] = Utils.GetDataValue(dialog.HazardDescription);
				hazard["Type"] = Utils.GetDataValue(dialog.HazardType);
				// The row is added to its table before the child rows below are created with it as
				// their parent.
				Session.Plan.ProcessHazard.AddProcessHazardRow(hazard);

				hazard["Question0"] = Utils.GetDataValue(dialog.HazardQuestion0);
				hazard["Question1"] = Utils.GetDataValue(dialog.HazardQuestion1);
				hazard["Question1Description"] = Utils.GetDataValue(dialog.HazardQuestion1Description);
				foreach (PlanDataSet.Question1MeasureRow measure in dialog.HazardQuestion1Measures)
					Session.Plan.ProcessHazardQuestion1Measure.AddProcessHazardQuestion1MeasureRow(hazard, measure);
				hazard["Question1Form9"] = Utils.GetDataValue(dialog.HazardQuestion1Form9);
				hazard["Question2"] = Utils.GetDataValue(dialog.HazardQuestion2);
				hazard["Question2Description"] = Utils.GetDataValue(dialog.HazardQuestion2Description);
				hazard["Question3"] = Utils.GetDataValue(dialog.HazardQuestion3);
				hazard["Question4"] = Utils.GetDataValue(dialog.HazardQuestion4);
				hazard["Question5"] = Utils.GetDataValue(dialog.HazardQuestion5);

				foreach (PlanDataSet.WrittenProgramRow writtenProgram in dialog.HazardWrittenPrograms)
					Session.Plan.ProcessHazardWrittenProgram.AddProcessHazardWrittenProgramRow(hazard, writtenProgram);

				foreach (PlanDataSet.PathogenRow pathogen in dialog.HazardPathogens)
					Session.Plan.ProcessHazardPathogen.AddProcessHazardPathogenRow(hazard, pathogen);

				foreach (PlanDataSet.ProcessRow measurementProcess in dialog.HazardProcesses)
					Session.Plan.ProcessHazardProcess.AddProcessHazardProcessRow(hazard, measurementProcess);

				PlanDataSet.ProcessHazardProcessControlRow[] processControls = hazard.GetProcessHazardProcessControlRows();
				foreach (PlanDataSet.ProcessHazardProcessControlRow processControl in processControls)
					processControl.Delete();

				foreach (PlanDataSet.ProcessControlRow processControl in dialog.HazardProcessControls)
					Session.Plan.ProcessHazardProcessControl.AddProcessHazardProcessControlRow(hazard, processControl);

				hazard.ApplyPlanChanges();
				Plan.ChangeTracking.SetAdded(hazard);

				string ccpNumber = dialog.HazardCcpNumber;
				// A null or empty CCP number leaves the step's CCP state as it is.
				if (!string.IsNullOrEmpty(ccpNumber))
					SetCcp(Plan, hazard.ProcessRow, ccpNumber);

				// Both grids are refreshed, the processes grid because SetCcp may have changed the
				// step's CCP columns.
				processesView.RefreshData();
				hazardsView.RefreshData();
			}
		}

		/// <summary>
		/// Makes the step a CCP with the number given.
		/// </summary>
		static void SetCcp(PlanDataSet plan, PlanDataSet.ProcessRow process, string ccpNumber)
		{
			// IsCcp and CcpNumber change inside one tracked edit; ApplyPlanChanges runs after that
			// edit has closed.
			plan.ChangeTracking.BeginEdit(process);
			process["IsCcp"] = true;
			process["CcpNumber"] = ccpNumber;
			plan.ChangeTracking.EndEdit(process);
			process.ApplyPlanChanges();
		}

		/// <summary>
		/// Passes the hazard focused in the hazards grid; RemoveHazard ignores a null row.
		/// </summary>
		void OnRemoveHazard()
		{
			RemoveHazard(hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProcessHazardRow);
		}

		/// <summary>
		/// Deletes the hazard; its step stays a CCP only while another of its hazards makes it one.
		/// </summary>
		void RemoveHazard(PlanDataSet.ProcessHazardRow hazard)
		{
			if (hazard != null)
			{
				PlanDataSet.ProcessRow process = hazard.ProcessRow;

				hazard.ApplyPlanDelete();
				Plan.ChangeTracking.SetDeleted(hazard);
				hazard.Delete();
				// Runs after Delete, so only the step's remaining hazards count; any with
				// Question3 true or Question4 false keeps the step a CCP. E.g. with hazards A
				// (Question3 true) and B (neither), removing A clears IsCcp and the number, while
				// removing B keeps them.
				if (!process.GetProcessHazardRows().Any((h) =>
				{
					return Utils.IsTrue(h["Question3"]) || Utils.IsFalse(h["Question4"]);
				}))
				if (process.IsCcp)
				{
					Plan.ChangeTracking.BeginEdit(process);
					process["IsCcp"] = false;
					process.SetCcpNumberNull();
					Plan.ChangeTracking.EndEdit(process);
				}
				// ApplyPlanChanges runs whether or not the CCP state changed, and only the hazards
				// grid is refreshed.
				process.ApplyPlanChanges();

				hazardsView.RefreshData();
			}
		}

		/// <summary>
		/// Edits the focused hazard; both grids are refreshed only when the editor returns OK.
		/// </summary>
		void OnEditHazard()
		{
			PlanDataSet.ProcessHazardRow hazard = hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProcessHazardRow;
			if (hazard != null)
				if (EditHazard(FindForm(), Session, Session.Plan, hazard) == DialogResult.OK)
		{
					processesView.RefreshData();
					hazardsView.RefreshData();
				}
			}

		/// <summary>
		/// Opens the hazard editor on its Identification page, through the overload that also takes
		/// the starting page.
		/// </summary>
		public static DialogResult EditHazard(IWin32Window owner, Session session, PlanDataSet plan, PlanDataSet.ProcessHazardRow hazard)
		{
			return EditHazard(owner, session, plan, hazard, HazardPropertyPage.Identification);
		}
		#endregion
		}
}
