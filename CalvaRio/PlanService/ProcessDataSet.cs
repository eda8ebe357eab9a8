using System;
using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// Processes of the catalogue with their hazards and what the hazards link to: pathogens, question 1
	/// measures, written programs, processes and process controls. A process is known by its ID and its
	/// plan type, since the same process ID stands under several plan types.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ProcessDataSet : DataSet
	{
		/// <summary>
		/// The default set name is "ProcessDataSet"; derived sets can pass their own name.
		/// </summary>
		public ProcessDataSet() : this("ProcessDataSet")
		{
		}

		protected ProcessDataSet(string dataSetName)
		{
			this.DataSetName = dataSetName;
			// Every table is added to Tables before any Relate call, because DataSet rejects a
			// relation whose tables are not in the same set.
			this.Tables.Add(this.Process = new ProcessDataTable());
			this.Tables.Add(this.ProcessHazard = new ProcessHazardDataTable());
			// The lookup tables are plain DataTables with no typed row class. Callers reach their
			// rows only as DataRow, through the parent relations of the link tables.
			DataTable pathogen = this.Tables.Add("Pathogen");
			ProcessDataTable.AddColumns(pathogen, "PathogenID", typeof(int), "Name", typeof(string), "IsVirus", typeof(bool), "Source", typeof(string),
				"Properties", typeof(string), "TemperatureRange", typeof(string), "pHRange", typeof(string),
				"MinimalWaterActivity", typeof(string), "DiseaseSource", typeof(string));
			DataTable question1Measure = this.Tables.Add("Question1Measure");
			ProcessDataTable.AddColumns(question1Measure, "Question1MeasureID", typeof(int), "Name", typeof(string));
			DataTable writtenProgram = this.Tables.Add("WrittenProgram");
			ProcessDataTable.AddColumns(writtenProgram, "WrittenProgramID", typeof(int), "Program", typeof(string), "Element", typeof(string),
				"SubElement", typeof(string), "Item", typeof(string), "ItemName", typeof(string), "Justification", typeof(string));
			DataTable processControl = this.Tables.Add("ProcessControl");
			ProcessDataTable.AddColumns(processControl, "ProcessControlID", typeof(int), "Code", typeof(string), "Identifier", typeof(string),
				"Name", typeof(string), "Description", typeof(string));
			var hazardPathogen = new ProcessHazardPathogenDataTable();
			var hazardQuestion1Measure = new ProcessHazardQuestion1MeasureDataTable();
			var hazardWrittenProgram = new ProcessHazardWrittenProgramDataTable();
			var hazardProcess = new ProcessHazardProcessDataTable();
			var hazardProcessControl = new ProcessHazardProcessControlDataTable();
			// The five link tables hold one row per pair of hazard and linked item. A hazard with
			// no links simply has no rows here.
			this.Tables.AddRange(new DataTable[] { hazardPathogen, hazardQuestion1Measure, hazardWrittenProgram, hazardProcess, hazardProcessControl });

			// Processes are keyed by ProcessID and PlanTypeID together, because one process ID
			// stands under several plan types. Relating on ProcessID alone would give a hazard the
			// parent rows of every plan type that shares the ID.
			ProcessDataTable.Relate(this, "Process_ProcessHazard", this.Process, this.ProcessHazard, "ProcessID", "PlanTypeID");
			ProcessDataTable.Relate(this, "ProcessHazard_ProcessHazardPathogen", this.ProcessHazard, hazardPathogen, "ProcessHazardID");
			ProcessDataTable.Relate(this, "Pathogen_ProcessHazardPathogen", pathogen, hazardPathogen, "PathogenID");
			ProcessDataTable.Relate(this, "ProcessHazard_ProcessHazardQuestion1Measure", this.ProcessHazard, hazardQuestion1Measure, "ProcessHazardID");
			// The FK_ prefix breaks the pattern of the other relation names, but
			// ProcessHazardQuestion1MeasureRow looks the relation up by exactly this string. The
			// name passed to Relate and the name in a row accessor must change together.
			ProcessDataTable.Relate(this, "FK_Question1Measure_ProcessHazardQuestion1Measure", question1Measure, hazardQuestion1Measure, "Question1MeasureID");
			ProcessDataTable.Relate(this, "ProcessHazard_ProcessHazardWrittenProgram", this.ProcessHazard, hazardWrittenProgram, "ProcessHazardID");
			ProcessDataTable.Relate(this, "WrittenProgram_ProcessHazardWrittenProgram", writtenProgram, hazardWrittenProgram, "WrittenProgramID");
			ProcessDataTable.Relate(this, "ProcessHazard_ProcessHazardProcess", this.ProcessHazard, hazardProcess, "ProcessHazardID");
			// This second Process relation also uses both keys.
			// ProcessHazardProcessRow.ProcessRowParent reads it by this name, so a hazard can
			// point at a process under a given plan type.
			ProcessDataTable.Relate(this, "Process_ProcessHazardProcess", this.Process, hazardProcess, "ProcessID", "PlanTypeID");
			ProcessDataTable.Relate(this, "ProcessHazard_ProcessHazardProcessControl", this.ProcessHazard, hazardProcessControl, "ProcessHazardID");
			ProcessDataTable.Relate(this, "ProcessControl_ProcessHazardProcessControl", processControl, hazardProcessControl, "ProcessControlID");
		}

		public ProcessDataTable Process { get; private set; }

		public ProcessHazardDataTable ProcessHazard { get; private set; }

		public class ProcessDataTable : TypedTable<ProcessRow>
		{
			public ProcessDataTable() : base("Process", b => new ProcessRow(b),
				"ProcessID", typeof(int), "PlanTypeID", typeof(int), "Name", typeof(string))
			{
			}
		}

		public class ProcessHazardDataTable : TypedTable<ProcessHazardRow>
		{
			public ProcessHazardDataTable() : base("ProcessHazard", b => new ProcessHazardRow(b),
				"ProcessHazardID", typeof(int), "ProcessID", typeof(int), "PlanTypeID", typeof(int), "Name", typeof(string),
				"Description", typeof(string), "Type", typeof(int), "Question0", typeof(bool), "Question1", typeof(bool),
				"Question1Description", typeof(string), "Question1Form9", typeof(bool), "Question2", typeof(bool),
				"Question2Description", typeof(string), "Question3", typeof(bool), "Question4", typeof(bool), "Question5", typeof(bool))
			{
			}
		}

		public class ProcessHazardPathogenDataTable : TypedTable<ProcessHazardPathogenRow>
		{
			public ProcessHazardPathogenDataTable() : base("ProcessHazardPathogen", b => new ProcessHazardPathogenRow(b),
				"ProcessHazardID", typeof(int), "PathogenID", typeof(int))
			{
			}
		}

		public class ProcessHazardQuestion1MeasureDataTable : TypedTable<ProcessHazardQuestion1MeasureRow>
		{
			public ProcessHazardQuestion1MeasureDataTable() : base("ProcessHazardQuestion1Measure", b => new ProcessHazardQuestion1MeasureRow(b),
				"ProcessHazardID", typeof(int), "Question1MeasureID", typeof(int))
			{
			}
		}

		public class ProcessHazardWrittenProgramDataTable : TypedTable<ProcessHazardWrittenProgramRow>
		{
			public ProcessHazardWrittenProgramDataTable() : base("ProcessHazardWrittenProgram", b => new ProcessHazardWrittenProgramRow(b),
				"ProcessHazardID", typeof(int), "WrittenProgramID", typeof(int))
			{
			}
		}

		public class ProcessHazardProcessDataTable : TypedTable<ProcessHazardProcessRow>
		{
			public ProcessHazardProcessDataTable() : base("ProcessHazardProcess", b => new ProcessHazardProcessRow(b),
				"ProcessHazardID", typeof(int), "PlanTypeID", typeof(int), "ProcessID", typeof(int))
			{
			}
		}

		public class ProcessHazardProcessControlDataTable : TypedTable<ProcessHazardProcessControlRow>
		{
			public ProcessHazardProcessControlDataTable() : base("ProcessHazardProcessControl", b => new ProcessHazardProcessControlRow(b),
				"ProcessHazardID", typeof(int), "ProcessControlID", typeof(int))
			{
			}
		}

		public class ProcessRow : DataRow
		{
			internal ProcessRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int ProcessID
			{
				// The direct cast throws InvalidCastException if the column holds DBNull, so the
				// rows are expected to be filled with every key present.
				get { return (int)this["ProcessID"]; }
			}

			public int PlanTypeID
			{
				get { return (int)this["PlanTypeID"]; }
			}

			public string Name
			{
				get { return (string)this["Name"]; }
			}

			public ProcessHazardRow[] GetProcessHazardRows()
			{
				// The cast needs GetChildRows to return an array of ProcessHazardRow, otherwise it
				// throws InvalidCastException. It returns an empty array when the process has no
				// hazards.
				return (ProcessHazardRow[])this.GetChildRows("Process_ProcessHazard");
			}
		}

		public class ProcessHazardRow : DataRow
		{
			internal ProcessHazardRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int ProcessHazardID
			{
				get { return (int)this["ProcessHazardID"]; }
			}

			public int Type
			{
				get { return (int)this["Type"]; }
			}

			public ProcessHazardPathogenRow[] GetProcessHazardPathogenRows()
			{
				return (ProcessHazardPathogenRow[])this.GetChildRows("ProcessHazard_ProcessHazardPathogen");
			}

			public ProcessHazardQuestion1MeasureRow[] GetProcessHazardQuestion1MeasureRows()
			{
				return (ProcessHazardQuestion1MeasureRow[])this.GetChildRows("ProcessHazard_ProcessHazardQuestion1Measure");
			}

			public ProcessHazardWrittenProgramRow[] GetProcessHazardWrittenProgramRows()
			{
				return (ProcessHazardWrittenProgramRow[])this.GetChildRows("ProcessHazard_ProcessHazardWrittenProgram");
			}

			public ProcessHazardProcessRow[] GetProcessHazardProcessRows()
			{
				return (ProcessHazardProcessRow[])this.GetChildRows("ProcessHazard_ProcessHazardProcess");
			}

			public ProcessHazardProcessControlRow[] GetProcessHazardProcessControlRows()
			{
				return (ProcessHazardProcessControlRow[])this.GetChildRows("ProcessHazard_ProcessHazardProcessControl");
			}
		}

		public class ProcessHazardPathogenRow : DataRow
		{
			internal ProcessHazardPathogenRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int PathogenID
			{
				get { return (int)this["PathogenID"]; }
			}
		}

		public class ProcessHazardQuestion1MeasureRow : DataRow
		{
			internal ProcessHazardQuestion1MeasureRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DataRow Question1MeasureRow
			{
				// This is null when no Question1Measure row carries the ID, for example when that
				// table has not been filled.
				get { return this.GetParentRow("FK_Question1Measure_ProcessHazardQuestion1Measure"); }
			}
		}

		public class ProcessHazardWrittenProgramRow : DataRow
		{
			internal ProcessHazardWrittenProgramRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DataRow WrittenProgramRow
			{
				get { return this.GetParentRow("WrittenProgram_ProcessHazardWrittenProgram"); }
			}
		}

		public class ProcessHazardProcessRow : DataRow
		{
			internal ProcessHazardProcessRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int PlanTypeID
			{
				get { return (int)this["PlanTypeID"]; }
			}

			public int ProcessID
			{
				get { return (int)this["ProcessID"]; }
			}

			public ProcessRow ProcessRowParent
			{
				// This is null when no Process row matches both PlanTypeID and ProcessID.
				get { return (ProcessRow)this.GetParentRow("Process_ProcessHazardProcess"); }
			}
		}

		public class ProcessHazardProcessControlRow : DataRow
		{
			internal ProcessHazardProcessControlRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DataRow ProcessControlRow
			{
				get { return this.GetParentRow("ProcessControl_ProcessHazardProcessControl"); }
			}
		}
	}
}
