using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CalvaRio.Common;
using CalvaRio.Core.Services;
using CalvaRio.Data;
using CalvaRio.Diagram;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Services;
using CalvaRio.PlanService;
using CalvaRio.Properties;
using CalvaRio.Services;
using CalvaRio.Viewers.Popups;

namespace CalvaRio.Viewers
{
	/// <summary>
	/// The handlers InitializeComponent wires and the command methods OnCommand calls. None of the
	/// grids' methods names a diagram member: where WPF cannot load, a method that does cannot be
	/// compiled, so the diagram's work stays in the methods only the diagram commands reach.
	/// </summary>
	public partial class Form3Viewer : Viewer
	{
		/// <summary>
		/// The control that opened processPopupMenu: the diagram or the processes grid.
		/// </summary>
		private object ProcessPopupMenuActivator { get; set; }

		// The online processes' hazards, from the last search.
		private HazardSearchDataSet onlineHazards;

		/// <summary>
		/// The host of the diagram: an ElementHost, or where WPF cannot load (Mono has none) a plain
		/// panel, which leaves the diagram area empty; then no diagram is made.
		/// </summary>
		private static System.Windows.Forms.Control CreateHost()
		{
			try
			{
				return CreateElementHost();
			}
			catch (Exception ex) when (ex is TypeLoadException || ex is System.IO.FileNotFoundException)
			{
				return new System.Windows.Forms.Panel();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static System.Windows.Forms.Control CreateElementHost()
		{
			return new System.Windows.Forms.Integration.ElementHost();
		}

		#region Processes grid

		private void processesView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			UpdateHazardView(processesView.GetDataRow(e.FocusedRowHandle) as PlanDataSet.ProcessRow);
		}

		/// <summary>
		/// The hazards grid shows the process's hazards; none when no process is focused.
		/// </summary>
		private void UpdateHazardView(PlanDataSet.ProcessRow process)
		{
			if (process == null)
				hazardsGrid.DataSource = null;
			else
				hazardsGrid.DataSource = new DataView(Plan.ProcessHazard, string.Format("ProcessID = {0}", process.ProcessID), null, DataViewRowState.CurrentRows);
		}

		private void processesView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ProcessPopupMenuActivator = processesView;
				processPopupMenu.ShowPopup(Control.MousePosition);
			}
		}

		private void processesView_DoubleClick(object sender, EventArgs e)
		{
			OnEditProcess();
		}

		private void processNameButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OnEditProcess();
		}

		private void editProcessButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A process shape picked on the diagram focuses its row (SelectionService_SelectionChanged),
			// so both menus edit the focused process.
			OnEditProcess();
		}

		private void OnEditProcess()
		{
			PlanDataSet.ProcessRow process = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			if (process != null && EditProcess(process))
			{
				processesView.RefreshData();
				hazardsView.RefreshData();
			}
		}

		private void deleteProcessButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// From the diagram the selected shapes go, asking per process shape; from the grid the
			// selected processes with their shapes.
			if (ProcessPopupMenuActivator != processesView)
			{
				DeleteSelectedDiagramShapes();
				return;
			}

			var processes = new List<PlanDataSet.ProcessRow>();
			foreach (int row in processesView.GetSelectedRows())
			{
				PlanDataSet.ProcessRow process = processesView.GetDataRow(row) as PlanDataSet.ProcessRow;
				if (process != null)
					processes.Add(process);
			}
			DeleteProcesses(processes);
			processesView.RefreshData();
			UpdateHazardView(processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow);
		}

		private void menu_ViewAdditionalHazards_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnViewAdditionalHazards();
		}

		/// <summary>
		/// Numbers the processes in the order their shapes stand on the diagram: by page, then top to
		/// bottom, then left to right. Processes without a shape follow in their present order.
		/// </summary>
		private void OnSortProcess()
		{
			var processes = Plan.Process.Select(null, "Index, SubIndex, Name").Cast<PlanDataSet.ProcessRow>()
				.OrderBy(process => process.GetShapeRows().Length == 0 ? 1 : 0)
				.ThenBy(process => process.GetShapeRows().Select(shape => Utils.GetInt32(shape.DiagramPageRow["Index"])).DefaultIfEmpty().Min())
				.ThenBy(process => process.GetShapeRows().Select(shape => shape.Y).DefaultIfEmpty().Min())
				.ThenBy(process => process.GetShapeRows().Select(shape => shape.X).DefaultIfEmpty().Min())
				.ToList();

			int index = 1;
			foreach (PlanDataSet.ProcessRow process in processes)
			{
				if (Utils.GetInt32(process["Index"]) != index)
				{
					Plan.ChangeTracking.BeginEdit(process);
					process.Index = index;
					Plan.ChangeTracking.EndEdit(process);
					process.ApplyPlanChanges();
				}
				index++;
			}
			processesView.RefreshData();
		}

		#endregion

		#region Hazards grid

		private void hazardsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			PlanDataSet.ProcessHazardRow hazard = Utils.GetDataRow(e.Row) as PlanDataSet.ProcessHazardRow;
			if (e.IsGetData && e.Column.FieldName == "ControlledAt" && hazard != null)
				e.Value = hazard.GetControlledAt();
		}

		private void hazardsView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// A hazard that makes its step a CCP (question 3 yes or question 4 no, as OnRemoveHazard
			// counts them) is drawn bold.
			PlanDataSet.ProcessHazardRow hazard = hazardsView.GetDataRow(e.RowHandle) as PlanDataSet.ProcessHazardRow;
			if (hazard != null && (Utils.IsTrue(hazard["Question3"]) || Utils.IsFalse(hazard["Question4"])))
			{
				if (boldFont == null)
					boldFont = new Font(hazardsGrid.Font, FontStyle.Bold);
				e.Appearance.Font = boldFont;
			}
		}

		private Font boldFont;

		private void hazardsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			SetControlsEnabled();
		}

		private void hazardsView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				hazardsPopupMenu.ShowPopup(Control.MousePosition);
		}

		private void hazardsView_DoubleClick(object sender, EventArgs e)
		{
			GridHitInfo info = hazardsView.CalcHitInfo(hazardsGrid.PointToClient(Control.MousePosition));
			if (info.InRow)
				OnEditHazard();
		}

		private void editHazardButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OnEditHazard();
		}

		private void controlledAtToolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// The controlled-at cells are cut to the column's width; the tip gives the whole text.
			if (e.SelectedControl != hazardsGrid)
				return;

			GridHitInfo info = hazardsView.CalcHitInfo(e.ControlMousePosition);
			if (info.InRowCell && info.Column == colHazardControlledAt)
			{
				string text = hazardsView.GetRowCellDisplayText(info.RowHandle, colHazardControlledAt);
				if (!string.IsNullOrEmpty(text))
					e.Info = new DevExpress.Utils.ToolTipControlInfo(info.RowHandle + "ControlledAt", text);
			}
		}

		private void PopupMenu_BeforePopup(object sender, CancelEventArgs e)
		{
			SetControlsEnabled();
		}

		/// <summary>
		/// Enables the menu items by what is focused and selected and by what the clipboard holds.
		/// </summary>
		private void SetControlsEnabled()
		{
			PlanDataSet.ProcessRow process = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			bool hazard = hazardsView.GetDataRow(hazardsView.FocusedRowHandle) is PlanDataSet.ProcessHazardRow;

			editProcessButtonItem.Enabled = process != null;
			menu_ViewAdditionalHazards.Enabled = process != null && !Utils.IsNullOrEmpty(process["RemoteID"]);
			addHazardButtonItem.Enabled = process != null;
			editHazardButtonItem.Enabled = removeHazardButtonItem.Enabled = duplicateHazardButtonItem.Enabled = hazard;
			onlineSyncHazardButtonItem.Enabled = hazard && process != null && !Utils.IsNullOrEmpty(process["RemoteID"]);
			cutHazardButtonItem.Enabled = copyHazardButtonItem.Enabled = hazardsView.GetSelectedRows().Length > 0;
			pasteHazardButtonItem.Enabled = process != null && CanPasteHazard(process);
		}

		private void barManager_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Items tagged with a command name go through the window, as its ribbon's do.
			string command = e.Item.Tag as string;
			if (!string.IsNullOrEmpty(command))
				PlanWindow.ExecuteCommand(command, null);
		}

		/// <summary>
		/// Returns the dialog's result. On OK, the dialog's values are written to the hazard; a CCP
		/// number makes its step a CCP.
		/// </summary>
		public static DialogResult EditHazard(IWin32Window owner, Session session, PlanDataSet plan,
			PlanDataSet.ProcessHazardRow hazard, HazardPropertyPage selectedPage)
		{
			DialogResult dialogResult = DialogResult.None;

			using (HazardDialog dialog = new HazardDialog(session, hazard, plan))
			{
				dialog.SetSelectedPage(selectedPage);

				if ((dialogResult = dialog.ShowDialog(owner)) == DialogResult.OK)
				{
					plan.ChangeTracking.BeginEdit(hazard,
						"FK_ProcessHazard_ProcessHazardWrittenProgram",
						"FK_ProcessHazard_ProcessHazardPathogen",
						"FK_ProcessHazard_ProcessHazardQuestion1Measure",
						"FK_ProcessHazard_ProcessHazardProcess",
						"FK_ProcessHazard_ProcessHazardProcessControl");

					hazard["Name"] = Utils.GetDataValue(dialog.HazardName);
					hazard["Description"] = Utils.GetDataValue(dialog.HazardDescription);
					hazard["Type"] = Utils.GetDataValue(dialog.HazardType);
					hazard["Question0"] = Utils.GetDataValue(dialog.HazardQuestion0);
					hazard["Question1"] = Utils.GetDataValue(dialog.HazardQuestion1);
					hazard["Question1Description"] = Utils.GetDataValue(dialog.HazardQuestion1Description);
					hazard["Question1Form9"] = Utils.GetDataValue(dialog.HazardQuestion1Form9);
					hazard["Question2"] = Utils.GetDataValue(dialog.HazardQuestion2);
					hazard["Question2Description"] = Utils.GetDataValue(dialog.HazardQuestion2Description);
					hazard["Question3"] = Utils.GetDataValue(dialog.HazardQuestion3);
					hazard["Question4"] = Utils.GetDataValue(dialog.HazardQuestion4);
					hazard["Question5"] = Utils.GetDataValue(dialog.HazardQuestion5);

					// The link rows are replaced as a whole with the dialog's lists.
					foreach (DataRow link in hazard.GetProcessHazardQuestion1MeasureRows().Cast<DataRow>()
						.Concat(hazard.GetProcessHazardWrittenProgramRows())
						.Concat(hazard.GetProcessHazardPathogenRows())
						.Concat(hazard.GetProcessHazardProcessRows())
						.Concat(hazard.GetProcessHazardProcessControlRows()).ToArray())
						link.Delete();

					foreach (PlanDataSet.Question1MeasureRow measure in dialog.HazardQuestion1Measures)
						plan.ProcessHazardQuestion1Measure.AddProcessHazardQuestion1MeasureRow(hazard, measure);
					foreach (PlanDataSet.WrittenProgramRow writtenProgram in dialog.HazardWrittenPrograms)
						plan.ProcessHazardWrittenProgram.AddProcessHazardWrittenProgramRow(hazard, writtenProgram);
					foreach (PlanDataSet.PathogenRow pathogen in dialog.HazardPathogens)
						plan.ProcessHazardPathogen.AddProcessHazardPathogenRow(hazard, pathogen);
					foreach (PlanDataSet.ProcessRow process in dialog.HazardProcesses)
						plan.ProcessHazardProcess.AddProcessHazardProcessRow(hazard, process);
					foreach (PlanDataSet.ProcessControlRow processControl in dialog.HazardProcessControls)
						plan.ProcessHazardProcessControl.AddProcessHazardProcessControlRow(hazard, processControl);

					hazard.ApplyPlanChanges();
					plan.ChangeTracking.EndEdit(hazard);

					string ccpNumber = dialog.HazardCcpNumber;
					if (!string.IsNullOrEmpty(ccpNumber))
						SetCcp(plan, hazard.ProcessRow, ccpNumber);
				}
			}

			return dialogResult;
		}

		private void OnDuplicateHazard()
		{
			PlanDataSet.ProcessHazardRow hazard = hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProcessHazardRow;
			if (hazard != null)
			{
				CopyHazard(hazard, hazard.ProcessRow);
				hazardsView.RefreshData();
			}
		}

		/// <summary>
		/// Copies the hazard with its answers and link rows to the target process; it is never
		/// controlled at that process itself. A hazard answered yes on question 3 or no on question 4
		/// makes a target that is no CCP one, numbered after the others, as a catalogue hazard does.
		/// </summary>
		private PlanDataSet.ProcessHazardRow CopyHazard(PlanDataSet.ProcessHazardRow hazard, PlanDataSet.ProcessRow targetProcess)
		{
			PlanDataSet.ProcessHazardRow newHazard = Plan.ProcessHazard.NewProcessHazardRow();
			newHazard.ProcessRow = targetProcess;
			newHazard["Name"] = hazard["Name"];
			newHazard["Description"] = hazard["Description"];
			newHazard["Type"] = hazard["Type"];
			newHazard["RemoteID"] = hazard["RemoteID"];
			Plan.ProcessHazard.AddProcessHazardRow(newHazard);

			foreach (string column in new[] { "Question0", "Question1", "Question1Description", "Question1Form9", "Question2", "Question2Description", "Question3", "Question4", "Question5" })
				newHazard[column] = hazard[column];

			foreach (PlanDataSet.ProcessHazardQuestion1MeasureRow measure in hazard.GetProcessHazardQuestion1MeasureRows())
				Plan.ProcessHazardQuestion1Measure.AddProcessHazardQuestion1MeasureRow(newHazard, measure.Question1MeasureRow);
			foreach (PlanDataSet.ProcessHazardWrittenProgramRow written in hazard.GetProcessHazardWrittenProgramRows())
				Plan.ProcessHazardWrittenProgram.AddProcessHazardWrittenProgramRow(newHazard, written.WrittenProgramRow);
			foreach (PlanDataSet.ProcessHazardPathogenRow pathogen in hazard.GetProcessHazardPathogenRows())
				Plan.ProcessHazardPathogen.AddProcessHazardPathogenRow(newHazard, pathogen.PathogenRow);
			foreach (PlanDataSet.ProcessHazardProcessRow process in hazard.GetProcessHazardProcessRows().Where(link => link.ProcessRow != targetProcess))
				Plan.ProcessHazardProcess.AddProcessHazardProcessRow(newHazard, process.ProcessRow);
			foreach (PlanDataSet.ProcessHazardProcessControlRow processControl in hazard.GetProcessHazardProcessControlRows())
				Plan.ProcessHazardProcessControl.AddProcessHazardProcessControlRow(newHazard,
					(PlanDataSet.ProcessControlRow)processControl.GetParentRow("FK_ProcessControl_ProcessHazardProcessControl"));

			newHazard.ApplyPlanChanges();
			Plan.ChangeTracking.SetAdded(newHazard);
			if (!Utils.IsTrue(targetProcess["IsCcp"]) && (Utils.IsTrue(newHazard["Question3"]) || Utils.IsFalse(newHazard["Question4"])))
				SetCcp(Plan, targetProcess, (Utils.GetInt32(Plan.Process.Compute("MAX(CcpNumber)", null)) + 1).ToString());
			return newHazard;
		}

		#endregion

		#region Clipboard

		private bool CanPasteHazard(PlanDataSet.ProcessRow targetProcess)
		{
			IDataObject dataObject = Clipboard.GetDataObject();
			if (dataObject != null && dataObject.GetDataPresent(HazardData.HazardDataFormat.Name))
			{
				HazardData hazardData = dataObject.GetData(HazardData.HazardDataFormat.Name) as HazardData;
				// Process hazards are pasted to another process only; DuplicateHazard copies within one.
				return hazardData != null && hazardData.Table == "ProcessHazard" &&
					!hazardData.RowIds.Any(id =>
					{
						PlanDataSet.ProcessHazardRow source = Plan.ProcessHazard.FindByHazardID(id);
						return source != null && source.ProcessRow == targetProcess;
					});
			}
			return false;
		}

		private void CutHazard()
		{
			CutOrCopyHazard("Cut");
		}

		private void CopyHazard()
		{
			CutOrCopyHazard("Copy");
		}

		/// <summary>
		/// Only the hazard IDs go on the clipboard; paste finds the hazards again by ID.
		/// </summary>
		private void CutOrCopyHazard(string action)
		{
			List<int> hazardIds = new List<int>();
			foreach (int row in hazardsView.GetSelectedRows())
			{
				PlanDataSet.ProcessHazardRow hazard = hazardsView.GetDataRow(row) as PlanDataSet.ProcessHazardRow;
				if (hazard != null)
					hazardIds.Add(hazard.HazardID);
			}

			HazardData hazardData = new HazardData { Table = "ProcessHazard", RowIds = hazardIds.ToArray(), Action = action };
			IDataObject dataObject = new DataObject();
			dataObject.SetData(HazardData.HazardDataFormat.Name, false, hazardData);
			Clipboard.SetDataObject(dataObject, false);
		}

		private void PasteHazard()
		{
			PlanDataSet.ProcessRow targetProcess = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			if (targetProcess == null || !CanPasteHazard(targetProcess))
				return;

			HazardData hazardData = Clipboard.GetDataObject().GetData(HazardData.HazardDataFormat.Name) as HazardData;
			foreach (int id in hazardData.RowIds)
			{
				PlanDataSet.ProcessHazardRow source = Plan.ProcessHazard.FindByHazardID(id);
				if (source != null)
					CopyHazard(source, targetProcess);
			}

			// A cut removes the sources once every copy is made, since the copies read them.
			if (hazardData.Action == "Cut")
			{
				foreach (int id in hazardData.RowIds)
					RemoveHazard(Plan.ProcessHazard.FindByHazardID(id));
			}

			processesView.RefreshData();
			hazardsView.RefreshData();
		}

		#endregion

		#region Online processes

		private void OnShowOnlineProcesses()
		{
			// The online catalogue panel is not offered on a Demonstration licence.
			if (Session.License.Type != CalvaRio.SharedData.LicenseType.Demonstration)
			{
				onlineProcessesDockPanel.DockTo(DockingStyle.Right);
				onlineProcessesDockPanel.Visibility = DockVisibility.Visible;
			}
		}

		private void searchButton_Click(object sender, EventArgs e)
		{
			// Disabled while the background search runs, so only one request is in flight.
			searchButton.Enabled = false;
			// The plan's applied plan types, when the search is to keep to them.
			int[] planTypeIDs = null;
			if (searchPlanTypeOnlyCheckBox.Checked)
				planTypeIDs = Plan.PlanType.Select("Applied = true").Select(planType => Utils.GetInt32(planType["RemoteID"])).ToArray();

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += (s, args) => CalvaRio.Session.Call(Session.CreatePlanService(), (PlanServiceClient service) =>
			{
				args.Result = new object[] { service.SearchProcess(string.Empty, planTypeIDs), service.SearchHazard(false) };
			});
			worker.RunWorkerCompleted += worker_RunWorkerCompleted;
			worker.RunWorkerAsync();
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!e.Cancelled && e.Error == null)
			{
				ProcessSearchDataSet data = (ProcessSearchDataSet)((object[])e.Result)[0];
				onlineHazards = (HazardSearchDataSet)((object[])e.Result)[1];
				// The check column exists only on the client copy.
				data.Process.Columns.Add("Check", typeof(bool));
				foreach (DataRow process in data.Process.Rows)
					process["Check"] = false;
				onlineProcessesGrid.DataSource = new DataView(data.Process, null, "PlanTypeName, ProcessName", DataViewRowState.CurrentRows);
				onlineProcessesView.BestFitColumns();
				onlineProcessesView.ExpandAllGroups();
			}
			else if (e.Error != null)
			{
				ServiceManager.Global.GetService<ErrorService>().HandleServiceException(Session,
					Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, e.Error);
			}

			searchButton.Enabled = true;
		}

		private void onlineProcessesView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// The number of hazards the catalogue holds for the process.
			DataRow process = Utils.GetDataRow(e.Row);
			if (e.IsGetData && e.Column.FieldName == "Hazards" && process != null && onlineHazards != null)
				e.Value = onlineHazards.Hazard.Select(string.Format("ProcessID = {0} AND PlanTypeID = {1}", process["ProcessID"], process["PlanTypeID"])).Length.ToString();
		}

		private void quickFilter_EditValueChanged(object sender, EventArgs e)
		{
			string pattern = Form2Viewer.FixSearchPattern(quickFilter.Text);
			colOnlineProcessName.FilterInfo = new ColumnFilterInfo("[ProcessName] LIKE '%" + pattern + "%'");
		}

		private void clearSearchButton_Click(object sender, EventArgs e)
		{
			DataTable processes = Utils.GetDataTable(onlineProcessesGrid.DataSource);
			if (processes != null)
			{
				foreach (DataRow process in processes.Select("Check = true"))
					process["Check"] = false;
			}
		}

		private void addSearchButton_Click(object sender, EventArgs e)
		{
			DataTable processes = Utils.GetDataTable(onlineProcessesGrid.DataSource);
			if (processes != null)
				AddOnlineProcesses(processes.Select("Check = true"));
		}

		private void onlineProcessesView_DoubleClick(object sender, EventArgs e)
		{
			DataRow process = onlineProcessesView.GetDataRow(onlineProcessesView.FocusedRowHandle);
			if (process != null)
				AddOnlineProcesses(new[] { process });
		}

		/// <summary>
		/// Adds the online processes with their hazards of the plan's applied plan types. A process
		/// the plan already has from the catalogue gets the hazards it lacks, and its others are
		/// synchronised.
		/// </summary>
		private void AddOnlineProcesses(DataRow[] onlineProcesses)
		{
			ProcessDataSet data = GetOnlineProcesses(onlineProcesses.Select(process => new ProcessPlanType
			{
				ProcessID = Utils.GetInt32(process["ProcessID"]), ProcessIDSpecified = true,
				PlanTypeID = Utils.GetInt32(process["PlanTypeID"]), PlanTypeIDSpecified = true
			}));
			if (data == null)
				return;

			var planSynchronizer = new PlanSynchronizer();
			foreach (ProcessDataSet.ProcessRow onlineProcess in data.Process)
			{
				var process = Utils.SelectSingleRow(Plan.Process, string.Format("RemoteID = {0} AND RemotePlanTypeID = {1}",
					onlineProcess.ProcessID, onlineProcess.PlanTypeID)) as PlanDataSet.ProcessRow;
				if (process == null)
					planSynchronizer.AddOnlineProcess(Plan, onlineProcess);
				else
					AddOrUpdateHazards(planSynchronizer, process, onlineProcess);

				DataRow gridRow = Utils.SelectSingleRow(Utils.GetDataTable(onlineProcessesGrid.DataSource),
					string.Format("ProcessID = {0} AND PlanTypeID = {1}", onlineProcess.ProcessID, onlineProcess.PlanTypeID));
				if (gridRow != null)
					gridRow["Check"] = false;
			}

			processesView.RefreshData();
			hazardsView.RefreshData();
		}

		private void AddOrUpdateHazards(PlanSynchronizer planSynchronizer, PlanDataSet.ProcessRow process, ProcessDataSet.ProcessRow onlineProcess)
		{
			foreach (ProcessDataSet.ProcessHazardRow onlineHazard in onlineProcess.GetProcessHazardRows())
			{
				if (planSynchronizer.IsValidPlanType(Plan, Utils.GetInt32(onlineHazard["PlanTypeID"])))
					planSynchronizer.AddOrUpdateHazard(Plan, process, onlineHazard);
			}
		}

		/// <summary>
		/// The catalogue's processes; null, reported through the error service, when the call fails.
		/// </summary>
		private ProcessDataSet GetOnlineProcesses(IEnumerable<ProcessPlanType> processes)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				return CalvaRio.Session.Call(Session.CreatePlanService(), service => service.GetProcesses(processes.ToArray()));
			}
			catch (Exception ex)
			{
				ServiceManager.Global.GetService<ErrorService>().HandleServiceException(Session,
					Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, ex);
				return null;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private static ProcessPlanType GetProcessPlanType(PlanDataSet.ProcessRow process)
		{
			return new ProcessPlanType
			{
				ProcessID = Utils.GetInt32(process["RemoteID"]), ProcessIDSpecified = true,
				PlanTypeID = Utils.GetInt32(process["RemotePlanTypeID"]), PlanTypeIDSpecified = true
			};
		}

		/// <summary>
		/// Adds to the focused process the hazards of its catalogue process that it lacks and
		/// synchronises the others; a process that did not come from the catalogue gets none.
		/// </summary>
		private void OnViewAdditionalHazards()
		{
			PlanDataSet.ProcessRow process = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			if (process == null || Utils.IsNullOrEmpty(process["RemoteID"]))
				return;

			// The answer also holds the processes its hazards are controlled at; only the step's own
			// catalogue process gives hazards.
			ProcessDataSet data = GetOnlineProcesses(new[] { GetProcessPlanType(process) });
			ProcessDataSet.ProcessRow onlineProcess = data == null ? null : data.Process.FirstOrDefault(online =>
				online.ProcessID == Utils.GetInt32(process["RemoteID"]) && online.PlanTypeID == Utils.GetInt32(process["RemotePlanTypeID"]));
			if (onlineProcess != null)
			{
				AddOrUpdateHazards(new PlanSynchronizer(), process, onlineProcess);
				processesView.RefreshData();
				hazardsView.RefreshData();
			}
		}

		private void onlineSyncButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The focused process's hazards from the catalogue take its answers again.
			PlanDataSet.ProcessRow process = processesView.GetDataRow(processesView.FocusedRowHandle) as PlanDataSet.ProcessRow;
			if (process != null && !Utils.IsNullOrEmpty(process["RemoteID"]))
				SynchronizeHazards(process.GetProcessHazardRows().Where(hazard => !Utils.IsNullOrEmpty(hazard["RemoteID"])));
		}

		private void onlineSyncHazardButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			PlanDataSet.ProcessHazardRow hazard = hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProcessHazardRow;
			if (hazard != null && !Utils.IsNullOrEmpty(hazard.ProcessRow["RemoteID"]))
				SynchronizeHazards(new[] { hazard });
		}

		private void OnSynchronizeAllHazards()
		{
			SynchronizeHazards(Plan.ProcessHazard.Select().Cast<PlanDataSet.ProcessHazardRow>().Where(hazard =>
				!Utils.IsNullOrEmpty(hazard["RemoteID"]) && !Utils.IsNullOrEmpty(hazard.ProcessRow["RemoteID"])));
		}

		/// <summary>
		/// Synchronises the hazards of processes from the catalogue with it: a hazard from the
		/// catalogue is found by its ID, another by its name and pathogens.
		/// </summary>
		private void SynchronizeHazards(IEnumerable<PlanDataSet.ProcessHazardRow> hazards)
		{
			var hazardsToSynchWith = hazards.ToList();
			if (hazardsToSynchWith.Count == 0)
				return;

			ProcessDataSet processData = GetOnlineProcesses(hazardsToSynchWith.Select(hazard => hazard.ProcessRow).Distinct().Select(GetProcessPlanType));
			if (processData != null && processData.Process.Count > 0)
			{
				var sync = new PlanSynchronizer();
				foreach (PlanDataSet.ProcessHazardRow hazard in hazardsToSynchWith)
					sync.SyncControlledAt(hazard, processData, Utils.IsNullOrEmpty(hazard["RemoteID"]));
			}
			processesView.RefreshData();
			hazardsView.RefreshData();
		}

		#endregion

		#region Page

		/// <summary>
		/// The page the margin and size commands set: the diagram's page, or without a diagram the
		/// one it would show first (lowest Index).
		/// </summary>
		private PlanDataSet.DiagramPageRow GetCurrentPage()
		{
			if (diagram != null)
				return GetDiagramPage();
			return Utils.SelectSingleRow(Plan.DiagramPage, null, "Index ASC") as PlanDataSet.DiagramPageRow;
		}

		private PlanDataSet.DiagramPageRow GetDiagramPage()
		{
			return Diagram.CurrentPage == null ? null : Diagram.CurrentPage.DataPage;
		}

		private void OnSetMargin(double left, double top, double right, double bottom)
		{
			PlanDataSet.DiagramPageRow page = GetCurrentPage();
			if (page == null)
				return;

			Plan.ChangeTracking.BeginEdit(page);
			page["MarginLeft"] = left;
			page["MarginTop"] = top;
			page["MarginRight"] = right;
			page["MarginBottom"] = bottom;
			Plan.ChangeTracking.EndEdit(page);

			if (diagram != null)
				RefreshDiagram();
		}

		private void OnSetPageSize(double width, double height)
		{
			PlanDataSet.DiagramPageRow page = GetCurrentPage();
			if (page == null)
				return;

			Plan.ChangeTracking.BeginEdit(page);
			page["Width"] = width;
			page["Height"] = height;
			Plan.ChangeTracking.EndEdit(page);

			if (diagram != null)
				RefreshDiagram();
		}

		private void RefreshDiagram()
		{
			Diagram.RefreshDiagram();
		}

		#endregion

		#region Diagram (WPF)

		/// <summary>
		/// Stores the colour on the selected shapes and connections, as the "#AARRGGBB" string their
		/// styles bind ["Color"] to.
		/// </summary>
		private void OnSetColor(Color color)
		{
			SetSelectionProperty("Color", string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", color.A, color.R, color.G, color.B));
		}

		/// <summary>
		/// Stores the dash style's name on the selected shapes and connections.
		/// </summary>
		private void OnSetDashStyle(System.Drawing.Drawing2D.DashStyle dashStyle)
		{
			SetSelectionProperty("DashStyle", dashStyle.ToString());
		}

		private void SetSelectionProperty(string name, object value)
		{
			foreach (ISelectable selectable in Diagram.SelectionService.SelectedObjects)
			{
				if (selectable is Connection && (selectable as Connection).DataContext is ConnectionRowProxy)
				{
					PlanDataSet.ConnectionRow connectionRow = (PlanDataSet.ConnectionRow)(selectable as Connection).Data;
					Plan.ChangeTracking.BeginEdit(connectionRow, "FK_Connection_ConnectionProperty");
					((ConnectionRowProxy)(selectable as Connection).DataContext)[name] = value;
					Plan.ChangeTracking.EndEdit(connectionRow);
				}
				else if (selectable is DiagramShape && (selectable as DiagramShape).DataContext is ShapeRowProxy)
				{
					PlanDataSet.ShapeRow shapeRow = (PlanDataSet.ShapeRow)(selectable as DiagramShape).Data;
					Plan.ChangeTracking.BeginEdit(shapeRow, "FK_Shape_ShapeProperty");
					((ShapeRowProxy)(selectable as DiagramShape).DataContext)[name] = value;
					Plan.ChangeTracking.EndEdit(shapeRow);
				}
			}
		}

		/// <summary>
		/// Sets the arrow of the selected connections; the row takes it as its int.
		/// </summary>
		private void OnSetArrow(CalvaRio.Diagram.Core.ArrowDirection arrowDirection)
		{
			foreach (Connection connection in Diagram.SelectionService.SelectedObjects.OfType<Connection>())
			{
				PlanDataSet.ConnectionRow connectionRow = (PlanDataSet.ConnectionRow)connection.Data;
				connection.ArrowDirection = arrowDirection;
				connection.InvalidateVisual();
				Plan.ChangeTracking.BeginEdit(connectionRow);
				connectionRow.ArrowDirection = (int)arrowDirection;
				Plan.ChangeTracking.EndEdit(connectionRow);
			}
		}

		/// <summary>
		/// Switches snapping on or off, and the menu item's check with it.
		/// </summary>
		private void OnAllowSnap()
		{
			SnappingService snappingService = Diagram.SnappingService;
			snappingService.IsEnabled = !snappingService.IsEnabled;
			PlanWindow.ExecuteCommand(snappingService.IsEnabled ? "CheckMenu" : "UncheckMenu", "Commands.Form3.AllowSnap");
		}

		#endregion
	}
}
