namespace CalvaRio.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PlanDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Plan"] != null)) {
                    base.Tables.Add(new PlanDataTable(ds.Tables["Plan"]));
                }
                if ((ds.Tables["Form1"] != null)) {
                    base.Tables.Add(new Form1DataTable(ds.Tables["Form1"]));
                }
                if ((ds.Tables["Procedure"] != null)) {
                    base.Tables.Add(new ProcedureDataTable(ds.Tables["Procedure"]));
                }
                if ((ds.Tables["WrittenProgram"] != null)) {
                    base.Tables.Add(new WrittenProgramDataTable(ds.Tables["WrittenProgram"]));
                }
                if ((ds.Tables["Whom"] != null)) {
                    base.Tables.Add(new WhomDataTable(ds.Tables["Whom"]));
                }
                if ((ds.Tables["Category"] != null)) {
                    base.Tables.Add(new CategoryDataTable(ds.Tables["Category"]));
                }
                if ((ds.Tables["Product"] != null)) {
                    base.Tables.Add(new ProductDataTable(ds.Tables["Product"]));
                }
                if ((ds.Tables["ProductHazard"] != null)) {
                    base.Tables.Add(new ProductHazardDataTable(ds.Tables["ProductHazard"]));
                }
                if ((ds.Tables["Pathogen"] != null)) {
                    base.Tables.Add(new PathogenDataTable(ds.Tables["Pathogen"]));
                }
                if ((ds.Tables["Process"] != null)) {
                    base.Tables.Add(new ProcessDataTable(ds.Tables["Process"]));
                }
                if ((ds.Tables["ProcessHazard"] != null)) {
                    base.Tables.Add(new ProcessHazardDataTable(ds.Tables["ProcessHazard"]));
                }
                if ((ds.Tables["ProcessHazardPathogen"] != null)) {
                    base.Tables.Add(new ProcessHazardPathogenDataTable(ds.Tables["ProcessHazardPathogen"]));
                }
                if ((ds.Tables["ProductHazardPathogen"] != null)) {
                    base.Tables.Add(new ProductHazardPathogenDataTable(ds.Tables["ProductHazardPathogen"]));
                }
                if ((ds.Tables["ProcessHazardProcess"] != null)) {
                    base.Tables.Add(new ProcessHazardProcessDataTable(ds.Tables["ProcessHazardProcess"]));
                }
                if ((ds.Tables["ProductHazardProcess"] != null)) {
                    base.Tables.Add(new ProductHazardProcessDataTable(ds.Tables["ProductHazardProcess"]));
                }
                if ((ds.Tables["ProcessHazardWrittenProgram"] != null)) {
                    base.Tables.Add(new ProcessHazardWrittenProgramDataTable(ds.Tables["ProcessHazardWrittenProgram"]));
                }
                if ((ds.Tables["ProductHazardWrittenProgram"] != null)) {
                    base.Tables.Add(new ProductHazardWrittenProgramDataTable(ds.Tables["ProductHazardWrittenProgram"]));
                }
                if ((ds.Tables["GroupedProductHazard"] != null)) {
                    base.Tables.Add(new GroupedProductHazardDataTable(ds.Tables["GroupedProductHazard"]));
                }
                if ((ds.Tables["DiagramPage"] != null)) {
                    base.Tables.Add(new DiagramPageDataTable(ds.Tables["DiagramPage"]));
                }
                if ((ds.Tables["Shape"] != null)) {
                    base.Tables.Add(new ShapeDataTable(ds.Tables["Shape"]));
                }
                if ((ds.Tables["ProcessProduct"] != null)) {
                    base.Tables.Add(new ProcessProductDataTable(ds.Tables["ProcessProduct"]));
                }
                if ((ds.Tables["Question1Measure"] != null)) {
                    base.Tables.Add(new Question1MeasureDataTable(ds.Tables["Question1Measure"]));
                }
                if ((ds.Tables["ProductHazardQuestion1Measure"] != null)) {
                    base.Tables.Add(new ProductHazardQuestion1MeasureDataTable(ds.Tables["ProductHazardQuestion1Measure"]));
                }
                if ((ds.Tables["ProcessHazardQuestion1Measure"] != null)) {
                    base.Tables.Add(new ProcessHazardQuestion1MeasureDataTable(ds.Tables["ProcessHazardQuestion1Measure"]));
                }
                if ((ds.Tables["Connection"] != null)) {
                    base.Tables.Add(new ConnectionDataTable(ds.Tables["Connection"]));
                }
                if ((ds.Tables["ConnectionPoint"] != null)) {
                    base.Tables.Add(new ConnectionPointDataTable(ds.Tables["ConnectionPoint"]));
                }
                if ((ds.Tables["PlanType"] != null)) {
                    base.Tables.Add(new PlanTypeDataTable(ds.Tables["PlanType"]));
                }
                if ((ds.Tables["ConnectionProperty"] != null)) {
                    base.Tables.Add(new ConnectionPropertyDataTable(ds.Tables["ConnectionProperty"]));
                }
                if ((ds.Tables["GroupedProductHazardReference"] != null)) {
                    base.Tables.Add(new GroupedProductHazardReferenceDataTable(ds.Tables["GroupedProductHazardReference"]));
                }
                if ((ds.Tables["ShapeProperty"] != null)) {
                    base.Tables.Add(new ShapePropertyDataTable(ds.Tables["ShapeProperty"]));
                }
                if ((ds.Tables["Change"] != null)) {
                    base.Tables.Add(new ChangeDataTable(ds.Tables["Change"]));
                }
                if ((ds.Tables["Revision"] != null)) {
                    base.Tables.Add(new RevisionDataTable(ds.Tables["Revision"]));
                }
                if ((ds.Tables["ProcessControl"] != null)) {
                    base.Tables.Add(new ProcessControlDataTable(ds.Tables["ProcessControl"]));
                }
                if ((ds.Tables["ProcessHazardProcessControl"] != null)) {
                    base.Tables.Add(new ProcessHazardProcessControlDataTable(ds.Tables["ProcessHazardProcessControl"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablePlan = ((PlanDataTable)(base.Tables["Plan"]));
            if ((initTable == true)) {
                if ((this.tablePlan != null)) {
                    this.tablePlan.InitVars();
                }
            }
            this.tableForm1 = ((Form1DataTable)(base.Tables["Form1"]));
            if ((initTable == true)) {
                if ((this.tableForm1 != null)) {
                    this.tableForm1.InitVars();
                }
            }
            this.tableProcedure = ((ProcedureDataTable)(base.Tables["Procedure"]));
            if ((initTable == true)) {
                if ((this.tableProcedure != null)) {
                    this.tableProcedure.InitVars();
                }
            }
            this.tableWrittenProgram = ((WrittenProgramDataTable)(base.Tables["WrittenProgram"]));
            if ((initTable == true)) {
                if ((this.tableWrittenProgram != null)) {
                    this.tableWrittenProgram.InitVars();
                }
            }
            this.tableWhom = ((WhomDataTable)(base.Tables["Whom"]));
            if ((initTable == true)) {
                if ((this.tableWhom != null)) {
                    this.tableWhom.InitVars();
                }
            }
            this.tableCategory = ((CategoryDataTable)(base.Tables["Category"]));
            if ((initTable == true)) {
                if ((this.tableCategory != null)) {
                    this.tableCategory.InitVars();
                }
            }
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
            this.tableProductHazard = ((ProductHazardDataTable)(base.Tables["ProductHazard"]));
            if ((initTable == true)) {
                if ((this.tableProductHazard != null)) {
                    this.tableProductHazard.InitVars();
                }
            }
            this.tablePathogen = ((PathogenDataTable)(base.Tables["Pathogen"]));
            if ((initTable == true)) {
                if ((this.tablePathogen != null)) {
                    this.tablePathogen.InitVars();
                }
            }
            this.tableProcess = ((ProcessDataTable)(base.Tables["Process"]));
            if ((initTable == true)) {
                if ((this.tableProcess != null)) {
                    this.tableProcess.InitVars();
                }
            }
            this.tableProcessHazard = ((ProcessHazardDataTable)(base.Tables["ProcessHazard"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazard != null)) {
                    this.tableProcessHazard.InitVars();
                }
            }
            this.tableProcessHazardPathogen = ((ProcessHazardPathogenDataTable)(base.Tables["ProcessHazardPathogen"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazardPathogen != null)) {
                    this.tableProcessHazardPathogen.InitVars();
                }
            }
            this.tableProductHazardPathogen = ((ProductHazardPathogenDataTable)(base.Tables["ProductHazardPathogen"]));
            if ((initTable == true)) {
                if ((this.tableProductHazardPathogen != null)) {
                    this.tableProductHazardPathogen.InitVars();
                }
            }
            this.tableProcessHazardProcess = ((ProcessHazardProcessDataTable)(base.Tables["ProcessHazardProcess"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazardProcess != null)) {
                    this.tableProcessHazardProcess.InitVars();
                }
            }
            this.tableProductHazardProcess = ((ProductHazardProcessDataTable)(base.Tables["ProductHazardProcess"]));
            if ((initTable == true)) {
                if ((this.tableProductHazardProcess != null)) {
                    this.tableProductHazardProcess.InitVars();
                }
            }
            this.tableProcessHazardWrittenProgram = ((ProcessHazardWrittenProgramDataTable)(base.Tables["ProcessHazardWrittenProgram"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazardWrittenProgram != null)) {
                    this.tableProcessHazardWrittenProgram.InitVars();
                }
            }
            this.tableProductHazardWrittenProgram = ((ProductHazardWrittenProgramDataTable)(base.Tables["ProductHazardWrittenProgram"]));
            if ((initTable == true)) {
                if ((this.tableProductHazardWrittenProgram != null)) {
                    this.tableProductHazardWrittenProgram.InitVars();
                }
            }
            this.tableGroupedProductHazard = ((GroupedProductHazardDataTable)(base.Tables["GroupedProductHazard"]));
            if ((initTable == true)) {
                if ((this.tableGroupedProductHazard != null)) {
                    this.tableGroupedProductHazard.InitVars();
                }
            }
            this.tableDiagramPage = ((DiagramPageDataTable)(base.Tables["DiagramPage"]));
            if ((initTable == true)) {
                if ((this.tableDiagramPage != null)) {
                    this.tableDiagramPage.InitVars();
                }
            }
            this.tableShape = ((ShapeDataTable)(base.Tables["Shape"]));
            if ((initTable == true)) {
                if ((this.tableShape != null)) {
                    this.tableShape.InitVars();
                }
            }
            this.tableProcessProduct = ((ProcessProductDataTable)(base.Tables["ProcessProduct"]));
            if ((initTable == true)) {
                if ((this.tableProcessProduct != null)) {
                    this.tableProcessProduct.InitVars();
                }
            }
            this.tableQuestion1Measure = ((Question1MeasureDataTable)(base.Tables["Question1Measure"]));
            if ((initTable == true)) {
                if ((this.tableQuestion1Measure != null)) {
                    this.tableQuestion1Measure.InitVars();
                }
            }
            this.tableProductHazardQuestion1Measure = ((ProductHazardQuestion1MeasureDataTable)(base.Tables["ProductHazardQuestion1Measure"]));
            if ((initTable == true)) {
                if ((this.tableProductHazardQuestion1Measure != null)) {
                    this.tableProductHazardQuestion1Measure.InitVars();
                }
            }
            this.tableProcessHazardQuestion1Measure = ((ProcessHazardQuestion1MeasureDataTable)(base.Tables["ProcessHazardQuestion1Measure"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazardQuestion1Measure != null)) {
                    this.tableProcessHazardQuestion1Measure.InitVars();
                }
            }
            this.tableConnection = ((ConnectionDataTable)(base.Tables["Connection"]));
            if ((initTable == true)) {
                if ((this.tableConnection != null)) {
                    this.tableConnection.InitVars();
                }
            }
            this.tableConnectionPoint = ((ConnectionPointDataTable)(base.Tables["ConnectionPoint"]));
            if ((initTable == true)) {
                if ((this.tableConnectionPoint != null)) {
                    this.tableConnectionPoint.InitVars();
                }
            }
            this.tablePlanType = ((PlanTypeDataTable)(base.Tables["PlanType"]));
            if ((initTable == true)) {
                if ((this.tablePlanType != null)) {
                    this.tablePlanType.InitVars();
                }
            }
            this.tableConnectionProperty = ((ConnectionPropertyDataTable)(base.Tables["ConnectionProperty"]));
            if ((initTable == true)) {
                if ((this.tableConnectionProperty != null)) {
                    this.tableConnectionProperty.InitVars();
                }
            }
            this.tableGroupedProductHazardReference = ((GroupedProductHazardReferenceDataTable)(base.Tables["GroupedProductHazardReference"]));
            if ((initTable == true)) {
                if ((this.tableGroupedProductHazardReference != null)) {
                    this.tableGroupedProductHazardReference.InitVars();
                }
            }
            this.tableShapeProperty = ((ShapePropertyDataTable)(base.Tables["ShapeProperty"]));
            if ((initTable == true)) {
                if ((this.tableShapeProperty != null)) {
                    this.tableShapeProperty.InitVars();
                }
            }
            this.tableChange = ((ChangeDataTable)(base.Tables["Change"]));
            if ((initTable == true)) {
                if ((this.tableChange != null)) {
                    this.tableChange.InitVars();
                }
            }
            this.tableRevision = ((RevisionDataTable)(base.Tables["Revision"]));
            if ((initTable == true)) {
                if ((this.tableRevision != null)) {
                    this.tableRevision.InitVars();
                }
            }
            this.tableProcessControl = ((ProcessControlDataTable)(base.Tables["ProcessControl"]));
            if ((initTable == true)) {
                if ((this.tableProcessControl != null)) {
                    this.tableProcessControl.InitVars();
                }
            }
            this.tableProcessHazardProcessControl = ((ProcessHazardProcessControlDataTable)(base.Tables["ProcessHazardProcessControl"]));
            if ((initTable == true)) {
                if ((this.tableProcessHazardProcessControl != null)) {
                    this.tableProcessHazardProcessControl.InitVars();
                }
            }
            this.relationFK_WrittenProgram_Whom = this.Relations["FK_WrittenProgram_Whom"];
            this.relationFK_Product_Product = this.Relations["FK_Product_Product"];
            this.relationFK_Category_Product = this.Relations["FK_Category_Product"];
            this.relationFK_ProductHazard_ProductHazard = this.Relations["FK_ProductHazard_ProductHazard"];
            this.relationFK_Product_ProductHazard = this.Relations["FK_Product_ProductHazard"];
            this.relationFK_Process_ProcessHazard = this.Relations["FK_Process_ProcessHazard"];
            this.relationFK_ProcessHazard_ProcessHazardPathogen = this.Relations["FK_ProcessHazard_ProcessHazardPathogen"];
            this.relationFK_Pathogen_ProcessHazardPathogen = this.Relations["FK_Pathogen_ProcessHazardPathogen"];
            this.relationFK_ProductHazard_ProductHazardPathogen = this.Relations["FK_ProductHazard_ProductHazardPathogen"];
            this.relationFK_Pathogen_ProductHazardPathogen = this.Relations["FK_Pathogen_ProductHazardPathogen"];
            this.relationFK_Process_ProcessHazardProcess = this.Relations["FK_Process_ProcessHazardProcess"];
            this.relationFK_ProcessHazard_ProcessHazardProcess = this.Relations["FK_ProcessHazard_ProcessHazardProcess"];
            this.relationFK_ProductHazard_ProductHazardProcess = this.Relations["FK_ProductHazard_ProductHazardProcess"];
            this.relationFK_Process_ProductHazardProcess = this.Relations["FK_Process_ProductHazardProcess"];
            this.relationFK_ProcessHazard_ProcessHazardWrittenProgram = this.Relations["FK_ProcessHazard_ProcessHazardWrittenProgram"];
            this.relationFK_WrittenProgram_ProcessHazardWrittenProgram = this.Relations["FK_WrittenProgram_ProcessHazardWrittenProgram"];
            this.relationFK_ProductHazard_ProductHazardWrittenProgram = this.Relations["FK_ProductHazard_ProductHazardWrittenProgram"];
            this.relationFK_WrittenProgram_ProductHazardWrittenProgram = this.Relations["FK_WrittenProgram_ProductHazardWrittenProgram"];
            this.relationFK_Category_GroupedProductHazard = this.Relations["FK_Category_GroupedProductHazard"];
            this.relationFK_Process_Shape = this.Relations["FK_Process_Shape"];
            this.relationFK_DiagramPage_Shape = this.Relations["FK_DiagramPage_Shape"];
            this.relationFK_Process_ProcessProduct = this.Relations["FK_Process_ProcessProduct"];
            this.relationFK_Product_ProcessProduct = this.Relations["FK_Product_ProcessProduct"];
            this.relationFK_Question1Measure_ProductHazardQuestion1Measure = this.Relations["FK_Question1Measure_ProductHazardQuestion1Measure"];
            this.relationFK_ProductHazard_ProductHazardQuestion1Measure = this.Relations["FK_ProductHazard_ProductHazardQuestion1Measure"];
            this.relationFK_Question1Measure_ProcessHazardQuestion1Measure = this.Relations["FK_Question1Measure_ProcessHazardQuestion1Measure"];
            this.relationFK_ProcessHazard_ProcessHazardQuestion1Measure = this.Relations["FK_ProcessHazard_ProcessHazardQuestion1Measure"];
            this.relationFK_DiagramPage_Connection = this.Relations["FK_DiagramPage_Connection"];
            this.relationFK_Shape_Connection_End = this.Relations["FK_Shape_Connection_End"];
            this.relationFK_Shape_Connection_Start = this.Relations["FK_Shape_Connection_Start"];
            this.relationFK_Connection_ConnectionPoint = this.Relations["FK_Connection_ConnectionPoint"];
            this.relationFK_Connection_ConnectionProperty = this.Relations["FK_Connection_ConnectionProperty"];
            this.relationFK_GroupedProductHazard_GroupedProductHazardReference = this.Relations["FK_GroupedProductHazard_GroupedProductHazardReference"];
            this.relationFK_ProductHazard_GroupedProductHazardReference = this.Relations["FK_ProductHazard_GroupedProductHazardReference"];
            this.relationFK_Shape_ShapeProperty = this.Relations["FK_Shape_ShapeProperty"];
            this.relationFK_Revision_Change = this.Relations["FK_Revision_Change"];
            this.relationFK_ProcessHazard_ProcessHazardProcessControl = this.Relations["FK_ProcessHazard_ProcessHazardProcessControl"];
            this.relationFK_ProcessControl_ProcessHazardProcessControl = this.Relations["FK_ProcessControl_ProcessHazardProcessControl"];
        }
    }
}
#pragma warning restore 1591
