#pragma warning disable 1591

namespace CalvaRio.Data {
    
    
    public partial class PlanDataSet : global::System.Data.DataSet {
        
        private PlanDataTable tablePlan;
        
        private Form1DataTable tableForm1;
        
        private ProcedureDataTable tableProcedure;
        
        private WrittenProgramDataTable tableWrittenProgram;
        
        private WhomDataTable tableWhom;
        
        private CategoryDataTable tableCategory;
        
        private ProductDataTable tableProduct;
        
        private ProductHazardDataTable tableProductHazard;
        
        private PathogenDataTable tablePathogen;
        
        private ProcessDataTable tableProcess;
        
        private ProcessHazardDataTable tableProcessHazard;
        
        private ProcessHazardPathogenDataTable tableProcessHazardPathogen;
        
        private ProductHazardPathogenDataTable tableProductHazardPathogen;
        
        private ProcessHazardProcessDataTable tableProcessHazardProcess;
        
        private ProductHazardProcessDataTable tableProductHazardProcess;
        
        private ProcessHazardWrittenProgramDataTable tableProcessHazardWrittenProgram;
        
        private ProductHazardWrittenProgramDataTable tableProductHazardWrittenProgram;
        
        private GroupedProductHazardDataTable tableGroupedProductHazard;
        
        private DiagramPageDataTable tableDiagramPage;
        
        private ShapeDataTable tableShape;
        
        private ProcessProductDataTable tableProcessProduct;
        
        private Question1MeasureDataTable tableQuestion1Measure;
        
        private ProductHazardQuestion1MeasureDataTable tableProductHazardQuestion1Measure;
        
        private ProcessHazardQuestion1MeasureDataTable tableProcessHazardQuestion1Measure;
        
        private ConnectionDataTable tableConnection;
        
        private ConnectionPointDataTable tableConnectionPoint;
        
        private PlanTypeDataTable tablePlanType;
        
        private ConnectionPropertyDataTable tableConnectionProperty;
        
        private GroupedProductHazardReferenceDataTable tableGroupedProductHazardReference;
        
        private ShapePropertyDataTable tableShapeProperty;
        
        private ChangeDataTable tableChange;
        
        private RevisionDataTable tableRevision;
        
        private ProcessControlDataTable tableProcessControl;
        
        private ProcessHazardProcessControlDataTable tableProcessHazardProcessControl;
        
        private global::System.Data.DataRelation relationFK_WrittenProgram_Whom;
        
        private global::System.Data.DataRelation relationFK_Product_Product;
        
        private global::System.Data.DataRelation relationFK_Category_Product;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_ProductHazard;
        
        private global::System.Data.DataRelation relationFK_Product_ProductHazard;
        
        private global::System.Data.DataRelation relationFK_Process_ProcessHazard;
        
        private global::System.Data.DataRelation relationFK_ProcessHazard_ProcessHazardPathogen;
        
        private global::System.Data.DataRelation relationFK_Pathogen_ProcessHazardPathogen;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_ProductHazardPathogen;
        
        private global::System.Data.DataRelation relationFK_Pathogen_ProductHazardPathogen;
        
        private global::System.Data.DataRelation relationFK_Process_ProcessHazardProcess;
        
        private global::System.Data.DataRelation relationFK_ProcessHazard_ProcessHazardProcess;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_ProductHazardProcess;
        
        private global::System.Data.DataRelation relationFK_Process_ProductHazardProcess;
        
        private global::System.Data.DataRelation relationFK_ProcessHazard_ProcessHazardWrittenProgram;
        
        private global::System.Data.DataRelation relationFK_WrittenProgram_ProcessHazardWrittenProgram;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_ProductHazardWrittenProgram;
        
        private global::System.Data.DataRelation relationFK_WrittenProgram_ProductHazardWrittenProgram;
        
        private global::System.Data.DataRelation relationFK_Category_GroupedProductHazard;
        
        private global::System.Data.DataRelation relationFK_Process_Shape;
        
        private global::System.Data.DataRelation relationFK_DiagramPage_Shape;
        
        private global::System.Data.DataRelation relationFK_Process_ProcessProduct;
        
        private global::System.Data.DataRelation relationFK_Product_ProcessProduct;
        
        private global::System.Data.DataRelation relationFK_Question1Measure_ProductHazardQuestion1Measure;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_ProductHazardQuestion1Measure;
        
        private global::System.Data.DataRelation relationFK_Question1Measure_ProcessHazardQuestion1Measure;
        
        private global::System.Data.DataRelation relationFK_ProcessHazard_ProcessHazardQuestion1Measure;
        
        private global::System.Data.DataRelation relationFK_DiagramPage_Connection;
        
        private global::System.Data.DataRelation relationFK_Shape_Connection_End;
        
        private global::System.Data.DataRelation relationFK_Shape_Connection_Start;
        
        private global::System.Data.DataRelation relationFK_Connection_ConnectionPoint;
        
        private global::System.Data.DataRelation relationFK_Connection_ConnectionProperty;
        
        private global::System.Data.DataRelation relationFK_GroupedProductHazard_GroupedProductHazardReference;
        
        private global::System.Data.DataRelation relationFK_ProductHazard_GroupedProductHazardReference;
        
        private global::System.Data.DataRelation relationFK_Shape_ShapeProperty;
        
        private global::System.Data.DataRelation relationFK_Revision_Change;
        
        private global::System.Data.DataRelation relationFK_ProcessHazard_ProcessHazardProcessControl;
        
        private global::System.Data.DataRelation relationFK_ProcessControl_ProcessHazardProcessControl;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PlanDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.InitExpressions();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Form1DataTable Form1 {
            get {
                return this.tableForm1;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WrittenProgramDataTable WrittenProgram {
            get {
                return this.tableWrittenProgram;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CategoryDataTable Category {
            get {
                return this.tableCategory;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductDataTable Product {
            get {
                return this.tableProduct;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductHazardDataTable ProductHazard {
            get {
                return this.tableProductHazard;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PathogenDataTable Pathogen {
            get {
                return this.tablePathogen;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessDataTable Process {
            get {
                return this.tableProcess;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardDataTable ProcessHazard {
            get {
                return this.tableProcessHazard;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardPathogenDataTable ProcessHazardPathogen {
            get {
                return this.tableProcessHazardPathogen;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductHazardPathogenDataTable ProductHazardPathogen {
            get {
                return this.tableProductHazardPathogen;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardProcessDataTable ProcessHazardProcess {
            get {
                return this.tableProcessHazardProcess;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductHazardProcessDataTable ProductHazardProcess {
            get {
                return this.tableProductHazardProcess;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardWrittenProgramDataTable ProcessHazardWrittenProgram {
            get {
                return this.tableProcessHazardWrittenProgram;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductHazardWrittenProgramDataTable ProductHazardWrittenProgram {
            get {
                return this.tableProductHazardWrittenProgram;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupedProductHazardDataTable GroupedProductHazard {
            get {
                return this.tableGroupedProductHazard;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DiagramPageDataTable DiagramPage {
            get {
                return this.tableDiagramPage;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShapeDataTable Shape {
            get {
                return this.tableShape;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessProductDataTable ProcessProduct {
            get {
                return this.tableProcessProduct;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Question1MeasureDataTable Question1Measure {
            get {
                return this.tableQuestion1Measure;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductHazardQuestion1MeasureDataTable ProductHazardQuestion1Measure {
            get {
                return this.tableProductHazardQuestion1Measure;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardQuestion1MeasureDataTable ProcessHazardQuestion1Measure {
            get {
                return this.tableProcessHazardQuestion1Measure;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConnectionDataTable Connection {
            get {
                return this.tableConnection;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConnectionPointDataTable ConnectionPoint {
            get {
                return this.tableConnectionPoint;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlanTypeDataTable PlanType {
            get {
                return this.tablePlanType;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConnectionPropertyDataTable ConnectionProperty {
            get {
                return this.tableConnectionProperty;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShapePropertyDataTable ShapeProperty {
            get {
                return this.tableShapeProperty;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ChangeDataTable Change {
            get {
                return this.tableChange;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RevisionDataTable Revision {
            get {
                return this.tableRevision;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessControlDataTable ProcessControl {
            get {
                return this.tableProcessControl;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProcessHazardProcessControlDataTable ProcessHazardProcessControl {
            get {
                return this.tableProcessHazardProcessControl;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            PlanDataSet cln = ((PlanDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PlanDataSet ds = new PlanDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if ((xs.Contains(dsSchema.TargetNamespace) == false)) {
                xs.Add(dsSchema);
            }
            return type;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitExpressions() {
            this.tableCategory.FullNameColumn.Expression = "Convert(Index + 1, 'System.String') + '. ' + Name";
            this.tableProduct.CategoryIndexColumn.Expression = "Parent(FK_Category_Product).Index";
            this.tableProduct.CategoryNameColumn.Expression = "Parent(FK_Category_Product).Name";
            this.tableProduct.FullNameColumn.Expression = "Convert(CategoryIndex + 1, 'System.String') + '.' + Convert(Index + 1, 'System.String') + ' ' + Name";
            this.tableProductHazard.CategoryIDColumn.Expression = "Parent(FK_Product_ProductHazard).CategoryID";
            this.tableProductHazard.CategoryIndexColumn.Expression = "Parent(FK_Product_ProductHazard).CategoryIndex";
            this.tableProductHazard.ProductIndexColumn.Expression = "Parent(FK_Product_ProductHazard).Index";
            this.tableProductHazard.ProductNameColumn.Expression = "Parent(FK_Product_ProductHazard).Name";
            this.tableProcessHazard.ProcessDisplayNameColumn.Expression = "Parent(FK_Process_ProcessHazard).DisplayName";
            this.tableProcessHazard.ProcessIndexColumn.Expression = "Parent(FK_Process_ProcessHazard).Index";
            this.tableProcessHazard.ProcessSubIndexColumn.Expression = "Parent(FK_Process_ProcessHazard).SubIndex";
            this.tableProcessHazard.ProcessIsCcpColumn.Expression = "Parent(FK_Process_ProcessHazard).IsCcp";
            this.tableShape.ProcessDisplayNameColumn.Expression = "Parent(FK_Process_Shape).DisplayName";
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PlanDataTable : global::System.Data.TypedTableBase<PlanRow> {
            
            private global::System.Data.DataColumn columnPlanID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnLanguage;
            
            private global::System.Data.DataColumn columnUseFsep2010;
            
            private global::System.Data.DataColumn columnUseCombinedForm8;
            
            private global::System.Data.DataColumn columnConsiderTransport;
            
            private global::System.Data.DataColumn columnConsiderTransportMeasure;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlanDataTable() {
                this.TableName = "Plan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlanDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanIDColumn {
                get {
                    return this.columnPlanID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.columnLanguage;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseFsep2010Column {
                get {
                    return this.columnUseFsep2010;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseCombinedForm8Column {
                get {
                    return this.columnUseCombinedForm8;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsiderTransportColumn {
                get {
                    return this.columnConsiderTransport;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlanRow NewPlanRow() {
                return ((PlanRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPlanRow(PlanRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlanDataTable cln = ((PlanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlanDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPlanID = base.Columns["PlanID"];
                this.columnName = base.Columns["Name"];
                this.columnLanguage = base.Columns["Language"];
                this.columnUseFsep2010 = base.Columns["UseFsep2010"];
                this.columnUseCombinedForm8 = base.Columns["UseCombinedForm8"];
                this.columnConsiderTransport = base.Columns["ConsiderTransport"];
                this.columnConsiderTransportMeasure = base.Columns["ConsiderTransportMeasure"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPlanID = new global::System.Data.DataColumn("PlanID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnUseFsep2010 = new global::System.Data.DataColumn("UseFsep2010", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseFsep2010);
                this.columnUseCombinedForm8 = new global::System.Data.DataColumn("UseCombinedForm8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseCombinedForm8);
                this.columnConsiderTransport = new global::System.Data.DataColumn("ConsiderTransport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsiderTransport);
                this.columnConsiderTransport.DefaultValue = ((bool)(false));
                this.columnConsiderTransportMeasure = new global::System.Data.DataColumn("ConsiderTransportMeasure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsiderTransportMeasure);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlanRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlanRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Form1DataTable : global::System.Data.TypedTableBase<Form1Row> {
            
            private global::System.Data.DataColumn columnForm1ID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnContent;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Form1DataTable(bool initExpressions) {
                this.TableName = "Form1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Form1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Form1Row NewForm1Row() {
                return ((Form1Row)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddForm1Row(Form1Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Form1DataTable cln = ((Form1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Form1DataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnForm1ID = base.Columns["Form1ID"];
                this.columnName = base.Columns["Name"];
                this.columnIndex = base.Columns["Index"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnContent = base.Columns["Content"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnForm1ID = new global::System.Data.DataColumn("Form1ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm1ID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnContent = new global::System.Data.DataColumn("Content", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Form1", new global::System.Data.DataColumn[] {
                                this.columnForm1ID}, true));
                this.columnForm1ID.AutoIncrement = true;
                this.columnForm1ID.AutoIncrementSeed = 1;
                this.columnForm1ID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Form1Row(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Form1Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcedureDataTable : global::System.Data.TypedTableBase<ProcedureRow> {
            
            private global::System.Data.DataColumn columnProcedureID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcedureDataTable() {
                this.TableName = "Procedure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcedureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcedureDataTable cln = ((ProcedureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcedureDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcedureID = base.Columns["ProcedureID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcedureID = new global::System.Data.DataColumn("ProcedureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcedureID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Procedure", new global::System.Data.DataColumn[] {
                                this.columnProcedureID}, true));
                this.columnProcedureID.AutoIncrement = true;
                this.columnProcedureID.AutoIncrementSeed = 1;
                this.columnProcedureID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcedureRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcedureRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WrittenProgramDataTable : global::System.Data.TypedTableBase<WrittenProgramRow> {
            
            private global::System.Data.DataColumn columnWrittenProgramID;
            
            private global::System.Data.DataColumn columnProgram;
            
            private global::System.Data.DataColumn columnElement;
            
            private global::System.Data.DataColumn columnSubElement;
            
            private global::System.Data.DataColumn columnItem;
            
            private global::System.Data.DataColumn columnItemName;
            
            private global::System.Data.DataColumn columnJustification;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WrittenProgramDataTable(bool initExpressions) {
                this.TableName = "WrittenProgram";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WrittenProgramDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WrittenProgramIDColumn {
                get {
                    return this.columnWrittenProgramID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrittenProgramRow NewWrittenProgramRow() {
                return ((WrittenProgramRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWrittenProgramRow(WrittenProgramRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrittenProgramRow FindByWrittenProgramID(int WrittenProgramID) {
                return ((WrittenProgramRow)(this.Rows.Find(new object[] {
                            WrittenProgramID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WrittenProgramDataTable cln = ((WrittenProgramDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WrittenProgramDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWrittenProgramID = base.Columns["WrittenProgramID"];
                this.columnProgram = base.Columns["Program"];
                this.columnElement = base.Columns["Element"];
                this.columnSubElement = base.Columns["SubElement"];
                this.columnItem = base.Columns["Item"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnJustification = base.Columns["Justification"];
                this.columnRemoteID = base.Columns["RemoteID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWrittenProgramID = new global::System.Data.DataColumn("WrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrittenProgramID);
                this.columnProgram = new global::System.Data.DataColumn("Program", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgram);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnSubElement = new global::System.Data.DataColumn("SubElement", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubElement);
                this.columnItem = new global::System.Data.DataColumn("Item", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnJustification = new global::System.Data.DataColumn("Justification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJustification);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_WrittenProgram", new global::System.Data.DataColumn[] {
                                this.columnWrittenProgramID}, true));
                this.columnWrittenProgramID.AutoIncrement = true;
                this.columnWrittenProgramID.AutoIncrementSeed = 1;
                this.columnWrittenProgramID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WrittenProgramRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WrittenProgramRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WhomDataTable : global::System.Data.TypedTableBase<WhomRow> {
            
            private global::System.Data.DataColumn columnWhomID;
            
            private global::System.Data.DataColumn columnWrittenProgramID;
            
            private global::System.Data.DataColumn columnWho;
            
            private global::System.Data.DataColumn columnHow;
            
            private global::System.Data.DataColumn columnWhen;
            
            private global::System.Data.DataColumn columnRectification;
            
            private global::System.Data.DataColumn columnVerification;
            
            private global::System.Data.DataColumn columnFiles;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WhomDataTable() {
                this.TableName = "Whom";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WhomDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WrittenProgramIDColumn {
                get {
                    return this.columnWrittenProgramID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WhomDataTable cln = ((WhomDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WhomDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWhomID = base.Columns["WhomID"];
                this.columnWrittenProgramID = base.Columns["WrittenProgramID"];
                this.columnWho = base.Columns["Who"];
                this.columnHow = base.Columns["How"];
                this.columnWhen = base.Columns["When"];
                this.columnRectification = base.Columns["Rectification"];
                this.columnVerification = base.Columns["Verification"];
                this.columnFiles = base.Columns["Files"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWhomID = new global::System.Data.DataColumn("WhomID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhomID);
                this.columnWrittenProgramID = new global::System.Data.DataColumn("WrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrittenProgramID);
                this.columnWho = new global::System.Data.DataColumn("Who", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWho);
                this.columnHow = new global::System.Data.DataColumn("How", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHow);
                this.columnWhen = new global::System.Data.DataColumn("When", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhen);
                this.columnRectification = new global::System.Data.DataColumn("Rectification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRectification);
                this.columnVerification = new global::System.Data.DataColumn("Verification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerification);
                this.columnFiles = new global::System.Data.DataColumn("Files", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiles);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Whom", new global::System.Data.DataColumn[] {
                                this.columnWhomID}, true));
                this.columnWhomID.AutoIncrement = true;
                this.columnWhomID.AutoIncrementSeed = 1;
                this.columnWhomID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WhomRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WhomRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CategoryDataTable : global::System.Data.TypedTableBase<CategoryRow> {
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnIsGrouped;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnFullName;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CategoryDataTable(bool initExpressions) {
                this.TableName = "Category";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsGroupedColumn {
                get {
                    return this.columnIsGrouped;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullNameColumn {
                get {
                    return this.columnFullName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CategoryRow NewCategoryRow() {
                return ((CategoryRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCategoryRow(CategoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CategoryRow FindByCategoryID(int CategoryID) {
                return ((CategoryRow)(this.Rows.Find(new object[] {
                            CategoryID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CategoryDataTable cln = ((CategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CategoryDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCategoryID = base.Columns["CategoryID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsGrouped = base.Columns["IsGrouped"];
                this.columnIndex = base.Columns["Index"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnFullName = base.Columns["FullName"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsGrouped = new global::System.Data.DataColumn("IsGrouped", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGrouped);
                this.columnIsGrouped.DefaultValue = ((bool)(false));
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Category", new global::System.Data.DataColumn[] {
                                this.columnCategoryID}, true));
                this.columnCategoryID.AutoIncrement = true;
                this.columnCategoryID.AutoIncrementSeed = 1;
                this.columnCategoryID.AllowDBNull = false;
                this.columnFullName.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CategoryRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CategoryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductDataTable : global::System.Data.TypedTableBase<ProductRow> {
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnLinkedProductID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnComponents;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnCategoryIndex;
            
            private global::System.Data.DataColumn columnCategoryName;
            
            private global::System.Data.DataColumn columnFullName;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductDataTable(bool initExpressions) {
                this.TableName = "Product";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkedProductIDColumn {
                get {
                    return this.columnLinkedProductID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIndexColumn {
                get {
                    return this.columnCategoryIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryNameColumn {
                get {
                    return this.columnCategoryName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullNameColumn {
                get {
                    return this.columnFullName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow NewProductRow() {
                return ((ProductRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductRow(ProductRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductDataTable cln = ((ProductDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductID = base.Columns["ProductID"];
                this.columnCategoryID = base.Columns["CategoryID"];
                this.columnLinkedProductID = base.Columns["LinkedProductID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnComponents = base.Columns["Components"];
                this.columnIndex = base.Columns["Index"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnCategoryIndex = base.Columns["CategoryIndex"];
                this.columnCategoryName = base.Columns["CategoryName"];
                this.columnFullName = base.Columns["FullName"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnLinkedProductID = new global::System.Data.DataColumn("LinkedProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkedProductID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnComponents = new global::System.Data.DataColumn("Components", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComponents);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnCategoryIndex = new global::System.Data.DataColumn("CategoryIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryIndex);
                this.columnCategoryName = new global::System.Data.DataColumn("CategoryName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryName);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Product", new global::System.Data.DataColumn[] {
                                this.columnProductID}, true));
                this.columnProductID.AutoIncrement = true;
                this.columnProductID.AutoIncrementSeed = 1;
                this.columnProductID.AllowDBNull = false;
                this.columnCategoryIndex.ReadOnly = true;
                this.columnCategoryName.ReadOnly = true;
                this.columnFullName.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductHazardDataTable : global::System.Data.TypedTableBase<ProductHazardRow> {
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnLinkedHazardID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnQuestion0;
            
            private global::System.Data.DataColumn columnQuestion1;
            
            private global::System.Data.DataColumn columnQuestion1Description;
            
            private global::System.Data.DataColumn columnQuestion1Form9;
            
            private global::System.Data.DataColumn columnQuestion2;
            
            private global::System.Data.DataColumn columnQuestion2Description;
            
            private global::System.Data.DataColumn columnQuestion3;
            
            private global::System.Data.DataColumn columnQuestion4;
            
            private global::System.Data.DataColumn columnPathogens;
            
            private global::System.Data.DataColumn columnNamePathogens;
            
            private global::System.Data.DataColumn columnControlledAt;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnCategoryIndex;
            
            private global::System.Data.DataColumn columnProductIndex;
            
            private global::System.Data.DataColumn columnProductName;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardDataTable(bool initExpressions) {
                this.TableName = "ProductHazard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkedHazardIDColumn {
                get {
                    return this.columnLinkedHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question0Column {
                get {
                    return this.columnQuestion0;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1Column {
                get {
                    return this.columnQuestion1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1Form9Column {
                get {
                    return this.columnQuestion1Form9;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question2DescriptionColumn {
                get {
                    return this.columnQuestion2Description;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIndexColumn {
                get {
                    return this.columnCategoryIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIndexColumn {
                get {
                    return this.columnProductIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductNameColumn {
                get {
                    return this.columnProductName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardRow NewProductHazardRow() {
                return ((ProductHazardRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductHazardRow(ProductHazardRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardRow FindByHazardID(int HazardID) {
                return ((ProductHazardRow)(this.Rows.Find(new object[] {
                            HazardID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductHazardDataTable cln = ((ProductHazardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductHazardDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHazardID = base.Columns["HazardID"];
                this.columnProductID = base.Columns["ProductID"];
                this.columnLinkedHazardID = base.Columns["LinkedHazardID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnQuestion0 = base.Columns["Question0"];
                this.columnQuestion1 = base.Columns["Question1"];
                this.columnQuestion1Description = base.Columns["Question1Description"];
                this.columnQuestion1Form9 = base.Columns["Question1Form9"];
                this.columnQuestion2 = base.Columns["Question2"];
                this.columnQuestion2Description = base.Columns["Question2Description"];
                this.columnQuestion3 = base.Columns["Question3"];
                this.columnQuestion4 = base.Columns["Question4"];
                this.columnPathogens = base.Columns["Pathogens"];
                this.columnNamePathogens = base.Columns["NamePathogens"];
                this.columnControlledAt = base.Columns["ControlledAt"];
                this.columnCategoryID = base.Columns["CategoryID"];
                this.columnCategoryIndex = base.Columns["CategoryIndex"];
                this.columnProductIndex = base.Columns["ProductIndex"];
                this.columnProductName = base.Columns["ProductName"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnLinkedHazardID = new global::System.Data.DataColumn("LinkedHazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkedHazardID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnQuestion0 = new global::System.Data.DataColumn("Question0", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion0);
                this.columnQuestion1 = new global::System.Data.DataColumn("Question1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1);
                this.columnQuestion1Description = new global::System.Data.DataColumn("Question1Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1Description);
                this.columnQuestion1Form9 = new global::System.Data.DataColumn("Question1Form9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1Form9);
                this.columnQuestion2 = new global::System.Data.DataColumn("Question2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2);
                this.columnQuestion2Description = new global::System.Data.DataColumn("Question2Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2Description);
                this.columnQuestion3 = new global::System.Data.DataColumn("Question3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion3);
                this.columnQuestion4 = new global::System.Data.DataColumn("Question4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4);
                this.columnPathogens = new global::System.Data.DataColumn("Pathogens", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathogens);
                this.columnNamePathogens = new global::System.Data.DataColumn("NamePathogens", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNamePathogens);
                this.columnControlledAt = new global::System.Data.DataColumn("ControlledAt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlledAt);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnCategoryIndex = new global::System.Data.DataColumn("CategoryIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryIndex);
                this.columnProductIndex = new global::System.Data.DataColumn("ProductIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductIndex);
                this.columnProductName = new global::System.Data.DataColumn("ProductName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProductHazard", new global::System.Data.DataColumn[] {
                                this.columnHazardID}, true));
                this.columnHazardID.AutoIncrement = true;
                this.columnHazardID.AutoIncrementSeed = 1;
                this.columnHazardID.AllowDBNull = false;
                this.columnCategoryID.ReadOnly = true;
                this.columnCategoryIndex.ReadOnly = true;
                this.columnProductIndex.ReadOnly = true;
                this.columnProductName.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductHazardRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductHazardRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PathogenDataTable : global::System.Data.TypedTableBase<PathogenRow> {
            
            private global::System.Data.DataColumn columnPathogenID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnIsVirus;
            
            private global::System.Data.DataColumn columnSource;
            
            private global::System.Data.DataColumn columnProperties;
            
            private global::System.Data.DataColumn columnTemperatureRange;
            
            private global::System.Data.DataColumn columnpHRange;
            
            private global::System.Data.DataColumn columnMinimalWaterActivity;
            
            private global::System.Data.DataColumn columnDiseaseSource;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PathogenDataTable(bool initExpressions) {
                this.TableName = "Pathogen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PathogenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathogenIDColumn {
                get {
                    return this.columnPathogenID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PathogenRow NewPathogenRow() {
                return ((PathogenRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPathogenRow(PathogenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PathogenDataTable cln = ((PathogenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PathogenDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPathogenID = base.Columns["PathogenID"];
                this.columnName = base.Columns["Name"];
                this.columnIsVirus = base.Columns["IsVirus"];
                this.columnSource = base.Columns["Source"];
                this.columnProperties = base.Columns["Properties"];
                this.columnTemperatureRange = base.Columns["TemperatureRange"];
                this.columnpHRange = base.Columns["pHRange"];
                this.columnMinimalWaterActivity = base.Columns["MinimalWaterActivity"];
                this.columnDiseaseSource = base.Columns["DiseaseSource"];
                this.columnRemoteID = base.Columns["RemoteID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPathogenID = new global::System.Data.DataColumn("PathogenID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathogenID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIsVirus = new global::System.Data.DataColumn("IsVirus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVirus);
                this.columnSource = new global::System.Data.DataColumn("Source", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnProperties = new global::System.Data.DataColumn("Properties", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProperties);
                this.columnTemperatureRange = new global::System.Data.DataColumn("TemperatureRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemperatureRange);
                this.columnpHRange = new global::System.Data.DataColumn("pHRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpHRange);
                this.columnMinimalWaterActivity = new global::System.Data.DataColumn("MinimalWaterActivity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimalWaterActivity);
                this.columnDiseaseSource = new global::System.Data.DataColumn("DiseaseSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiseaseSource);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Pathogen", new global::System.Data.DataColumn[] {
                                this.columnPathogenID}, true));
                this.columnPathogenID.AutoIncrement = true;
                this.columnPathogenID.AutoIncrementSeed = 1;
                this.columnPathogenID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PathogenRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PathogenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessDataTable : global::System.Data.TypedTableBase<ProcessRow> {
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnSubIndex;
            
            private global::System.Data.DataColumn columnIsCcp;
            
            private global::System.Data.DataColumn columnCcpNumber;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnRemotePlanTypeID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessDataTable(bool initExpressions) {
                this.TableName = "Process";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCcpColumn {
                get {
                    return this.columnIsCcp;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CcpNumberColumn {
                get {
                    return this.columnCcpNumber;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemotePlanTypeIDColumn {
                get {
                    return this.columnRemotePlanTypeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow NewProcessRow() {
                return ((ProcessRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProcessRow(ProcessRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow FindByProcessID(int ProcessID) {
                return ((ProcessRow)(this.Rows.Find(new object[] {
                            ProcessID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessDataTable cln = ((ProcessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessID = base.Columns["ProcessID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIndex = base.Columns["Index"];
                this.columnSubIndex = base.Columns["SubIndex"];
                this.columnIsCcp = base.Columns["IsCcp"];
                this.columnCcpNumber = base.Columns["CcpNumber"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnRemotePlanTypeID = base.Columns["RemotePlanTypeID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnSubIndex = new global::System.Data.DataColumn("SubIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubIndex);
                this.columnIsCcp = new global::System.Data.DataColumn("IsCcp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCcp);
                this.columnIsCcp.DefaultValue = ((bool)(false));
                this.columnCcpNumber = new global::System.Data.DataColumn("CcpNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCcpNumber);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnRemotePlanTypeID = new global::System.Data.DataColumn("RemotePlanTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemotePlanTypeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Process", new global::System.Data.DataColumn[] {
                                this.columnProcessID}, true));
                this.columnProcessID.AutoIncrement = true;
                this.columnProcessID.AutoIncrementSeed = 1;
                this.columnProcessID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardDataTable : global::System.Data.TypedTableBase<ProcessHazardRow> {
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnQuestion0;
            
            private global::System.Data.DataColumn columnQuestion1;
            
            private global::System.Data.DataColumn columnQuestion1Description;
            
            private global::System.Data.DataColumn columnQuestion1Form9;
            
            private global::System.Data.DataColumn columnQuestion2;
            
            private global::System.Data.DataColumn columnQuestion2Description;
            
            private global::System.Data.DataColumn columnQuestion3;
            
            private global::System.Data.DataColumn columnQuestion4;
            
            private global::System.Data.DataColumn columnQuestion5;
            
            private global::System.Data.DataColumn columnForm10Description;
            
            private global::System.Data.DataColumn columnForm10CriticalLimits;
            
            private global::System.Data.DataColumn columnForm10MonitoringProcedures;
            
            private global::System.Data.DataColumn columnForm10DeviationProcedures;
            
            private global::System.Data.DataColumn columnForm10VerificationProcedures;
            
            private global::System.Data.DataColumn columnForm10HaccpRecords;
            
            private global::System.Data.DataColumn columnPathogens;
            
            private global::System.Data.DataColumn columnNamePathogens;
            
            private global::System.Data.DataColumn columnProcessDisplayName;
            
            private global::System.Data.DataColumn columnProcessIndex;
            
            private global::System.Data.DataColumn columnProcessSubIndex;
            
            private global::System.Data.DataColumn columnProcessIsCcp;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardDataTable(bool initExpressions) {
                this.TableName = "ProcessHazard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question2DescriptionColumn {
                get {
                    return this.columnQuestion2Description;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessDisplayNameColumn {
                get {
                    return this.columnProcessDisplayName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIndexColumn {
                get {
                    return this.columnProcessIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessSubIndexColumn {
                get {
                    return this.columnProcessSubIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIsCcpColumn {
                get {
                    return this.columnProcessIsCcp;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardRow NewProcessHazardRow() {
                return ((ProcessHazardRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProcessHazardRow(ProcessHazardRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardRow FindByHazardID(int HazardID) {
                return ((ProcessHazardRow)(this.Rows.Find(new object[] {
                            HazardID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardDataTable cln = ((ProcessHazardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHazardID = base.Columns["HazardID"];
                this.columnProcessID = base.Columns["ProcessID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnQuestion0 = base.Columns["Question0"];
                this.columnQuestion1 = base.Columns["Question1"];
                this.columnQuestion1Description = base.Columns["Question1Description"];
                this.columnQuestion1Form9 = base.Columns["Question1Form9"];
                this.columnQuestion2 = base.Columns["Question2"];
                this.columnQuestion2Description = base.Columns["Question2Description"];
                this.columnQuestion3 = base.Columns["Question3"];
                this.columnQuestion4 = base.Columns["Question4"];
                this.columnQuestion5 = base.Columns["Question5"];
                this.columnForm10Description = base.Columns["Form10Description"];
                this.columnForm10CriticalLimits = base.Columns["Form10CriticalLimits"];
                this.columnForm10MonitoringProcedures = base.Columns["Form10MonitoringProcedures"];
                this.columnForm10DeviationProcedures = base.Columns["Form10DeviationProcedures"];
                this.columnForm10VerificationProcedures = base.Columns["Form10VerificationProcedures"];
                this.columnForm10HaccpRecords = base.Columns["Form10HaccpRecords"];
                this.columnPathogens = base.Columns["Pathogens"];
                this.columnNamePathogens = base.Columns["NamePathogens"];
                this.columnProcessDisplayName = base.Columns["ProcessDisplayName"];
                this.columnProcessIndex = base.Columns["ProcessIndex"];
                this.columnProcessSubIndex = base.Columns["ProcessSubIndex"];
                this.columnProcessIsCcp = base.Columns["ProcessIsCcp"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnQuestion0 = new global::System.Data.DataColumn("Question0", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion0);
                this.columnQuestion1 = new global::System.Data.DataColumn("Question1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1);
                this.columnQuestion1Description = new global::System.Data.DataColumn("Question1Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1Description);
                this.columnQuestion1Form9 = new global::System.Data.DataColumn("Question1Form9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1Form9);
                this.columnQuestion2 = new global::System.Data.DataColumn("Question2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2);
                this.columnQuestion2Description = new global::System.Data.DataColumn("Question2Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2Description);
                this.columnQuestion3 = new global::System.Data.DataColumn("Question3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion3);
                this.columnQuestion4 = new global::System.Data.DataColumn("Question4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4);
                this.columnQuestion5 = new global::System.Data.DataColumn("Question5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion5);
                this.columnForm10Description = new global::System.Data.DataColumn("Form10Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10Description);
                this.columnForm10CriticalLimits = new global::System.Data.DataColumn("Form10CriticalLimits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10CriticalLimits);
                this.columnForm10MonitoringProcedures = new global::System.Data.DataColumn("Form10MonitoringProcedures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10MonitoringProcedures);
                this.columnForm10DeviationProcedures = new global::System.Data.DataColumn("Form10DeviationProcedures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10DeviationProcedures);
                this.columnForm10VerificationProcedures = new global::System.Data.DataColumn("Form10VerificationProcedures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10VerificationProcedures);
                this.columnForm10HaccpRecords = new global::System.Data.DataColumn("Form10HaccpRecords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForm10HaccpRecords);
                this.columnPathogens = new global::System.Data.DataColumn("Pathogens", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathogens);
                this.columnNamePathogens = new global::System.Data.DataColumn("NamePathogens", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNamePathogens);
                this.columnProcessDisplayName = new global::System.Data.DataColumn("ProcessDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessDisplayName);
                this.columnProcessIndex = new global::System.Data.DataColumn("ProcessIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessIndex);
                this.columnProcessSubIndex = new global::System.Data.DataColumn("ProcessSubIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessSubIndex);
                this.columnProcessIsCcp = new global::System.Data.DataColumn("ProcessIsCcp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessIsCcp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazard", new global::System.Data.DataColumn[] {
                                this.columnHazardID}, true));
                this.columnHazardID.AutoIncrement = true;
                this.columnHazardID.AutoIncrementSeed = 1;
                this.columnHazardID.AllowDBNull = false;
                this.columnProcessDisplayName.ReadOnly = true;
                this.columnProcessIndex.ReadOnly = true;
                this.columnProcessSubIndex.ReadOnly = true;
                this.columnProcessIsCcp.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardPathogenDataTable : global::System.Data.TypedTableBase<ProcessHazardPathogenRow> {
            
            private global::System.Data.DataColumn columnProcessHazardPathogenID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnPathogenID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardPathogenDataTable(bool initExpressions) {
                this.TableName = "ProcessHazardPathogen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardPathogenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathogenIDColumn {
                get {
                    return this.columnPathogenID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardPathogenRow AddProcessHazardPathogenRow(ProcessHazardRow parentProcessHazardRowByFK_ProcessHazard_ProcessHazardPathogen, PathogenRow parentPathogenRowByFK_Pathogen_ProcessHazardPathogen) {
                ProcessHazardPathogenRow rowProcessHazardPathogenRow = ((ProcessHazardPathogenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessHazardRowByFK_ProcessHazard_ProcessHazardPathogen != null)) {
                    columnValuesArray[1] = parentProcessHazardRowByFK_ProcessHazard_ProcessHazardPathogen[0];
                }
                if ((parentPathogenRowByFK_Pathogen_ProcessHazardPathogen != null)) {
                    columnValuesArray[2] = parentPathogenRowByFK_Pathogen_ProcessHazardPathogen[0];
                }
                rowProcessHazardPathogenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessHazardPathogenRow);
                return rowProcessHazardPathogenRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardPathogenDataTable cln = ((ProcessHazardPathogenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardPathogenDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessHazardPathogenID = base.Columns["ProcessHazardPathogenID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnPathogenID = base.Columns["PathogenID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessHazardPathogenID = new global::System.Data.DataColumn("ProcessHazardPathogenID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessHazardPathogenID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnPathogenID = new global::System.Data.DataColumn("PathogenID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathogenID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazardPathogen", new global::System.Data.DataColumn[] {
                                this.columnProcessHazardPathogenID}, true));
                this.columnProcessHazardPathogenID.AutoIncrement = true;
                this.columnProcessHazardPathogenID.AutoIncrementSeed = 1;
                this.columnProcessHazardPathogenID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardPathogenRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardPathogenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductHazardPathogenDataTable : global::System.Data.TypedTableBase<ProductHazardPathogenRow> {
            
            private global::System.Data.DataColumn columnProductHazardPathogenID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnPathogenID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardPathogenDataTable(bool initExpressions) {
                this.TableName = "ProductHazardPathogen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardPathogenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathogenIDColumn {
                get {
                    return this.columnPathogenID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardPathogenRow AddProductHazardPathogenRow(ProductHazardRow parentProductHazardRowByFK_ProductHazard_ProductHazardPathogen, PathogenRow parentPathogenRowByFK_Pathogen_ProductHazardPathogen) {
                ProductHazardPathogenRow rowProductHazardPathogenRow = ((ProductHazardPathogenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProductHazardRowByFK_ProductHazard_ProductHazardPathogen != null)) {
                    columnValuesArray[1] = parentProductHazardRowByFK_ProductHazard_ProductHazardPathogen[0];
                }
                if ((parentPathogenRowByFK_Pathogen_ProductHazardPathogen != null)) {
                    columnValuesArray[2] = parentPathogenRowByFK_Pathogen_ProductHazardPathogen[0];
                }
                rowProductHazardPathogenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductHazardPathogenRow);
                return rowProductHazardPathogenRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductHazardPathogenDataTable cln = ((ProductHazardPathogenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductHazardPathogenDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductHazardPathogenID = base.Columns["ProductHazardPathogenID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnPathogenID = base.Columns["PathogenID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductHazardPathogenID = new global::System.Data.DataColumn("ProductHazardPathogenID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductHazardPathogenID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnPathogenID = new global::System.Data.DataColumn("PathogenID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathogenID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProductHazardPathogen", new global::System.Data.DataColumn[] {
                                this.columnProductHazardPathogenID}, true));
                this.columnProductHazardPathogenID.AutoIncrement = true;
                this.columnProductHazardPathogenID.AutoIncrementSeed = 1;
                this.columnProductHazardPathogenID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductHazardPathogenRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductHazardPathogenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardProcessDataTable : global::System.Data.TypedTableBase<ProcessHazardProcessRow> {
            
            private global::System.Data.DataColumn columnProcessHazardProcessID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardProcessDataTable(bool initExpressions) {
                this.TableName = "ProcessHazardProcess";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardProcessDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessRow AddProcessHazardProcessRow(ProcessHazardRow parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcess, ProcessRow parentProcessRowByFK_Process_ProcessHazardProcess) {
                ProcessHazardProcessRow rowProcessHazardProcessRow = ((ProcessHazardProcessRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcess != null)) {
                    columnValuesArray[1] = parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcess[0];
                }
                if ((parentProcessRowByFK_Process_ProcessHazardProcess != null)) {
                    columnValuesArray[2] = parentProcessRowByFK_Process_ProcessHazardProcess[0];
                }
                rowProcessHazardProcessRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessHazardProcessRow);
                return rowProcessHazardProcessRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardProcessDataTable cln = ((ProcessHazardProcessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardProcessDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessHazardProcessID = base.Columns["ProcessHazardProcessID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnProcessID = base.Columns["ProcessID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessHazardProcessID = new global::System.Data.DataColumn("ProcessHazardProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessHazardProcessID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazardProcess", new global::System.Data.DataColumn[] {
                                this.columnProcessHazardProcessID}, true));
                this.columnProcessHazardProcessID.AutoIncrement = true;
                this.columnProcessHazardProcessID.AutoIncrementSeed = 1;
                this.columnProcessHazardProcessID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardProcessRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardProcessRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductHazardProcessDataTable : global::System.Data.TypedTableBase<ProductHazardProcessRow> {
            
            private global::System.Data.DataColumn columnProductHazardProcessID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardProcessDataTable(bool initExpressions) {
                this.TableName = "ProductHazardProcess";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardProcessDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardProcessRow AddProductHazardProcessRow(ProductHazardRow parentProductHazardRowByFK_ProductHazard_ProductHazardProcess, ProcessRow parentProcessRowByFK_Process_ProductHazardProcess) {
                ProductHazardProcessRow rowProductHazardProcessRow = ((ProductHazardProcessRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProductHazardRowByFK_ProductHazard_ProductHazardProcess != null)) {
                    columnValuesArray[1] = parentProductHazardRowByFK_ProductHazard_ProductHazardProcess[0];
                }
                if ((parentProcessRowByFK_Process_ProductHazardProcess != null)) {
                    columnValuesArray[2] = parentProcessRowByFK_Process_ProductHazardProcess[0];
                }
                rowProductHazardProcessRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductHazardProcessRow);
                return rowProductHazardProcessRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductHazardProcessDataTable cln = ((ProductHazardProcessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductHazardProcessDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductHazardProcessID = base.Columns["ProductHazardProcessID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnProcessID = base.Columns["ProcessID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductHazardProcessID = new global::System.Data.DataColumn("ProductHazardProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductHazardProcessID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProductHazardProcess", new global::System.Data.DataColumn[] {
                                this.columnProductHazardProcessID}, true));
                this.columnProductHazardProcessID.AutoIncrement = true;
                this.columnProductHazardProcessID.AutoIncrementSeed = 1;
                this.columnProductHazardProcessID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductHazardProcessRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductHazardProcessRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardWrittenProgramDataTable : global::System.Data.TypedTableBase<ProcessHazardWrittenProgramRow> {
            
            private global::System.Data.DataColumn columnProcessHazardWrittenProgramID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnWrittenProgramID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardWrittenProgramDataTable(bool initExpressions) {
                this.TableName = "ProcessHazardWrittenProgram";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardWrittenProgramDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WrittenProgramIDColumn {
                get {
                    return this.columnWrittenProgramID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardWrittenProgramRow AddProcessHazardWrittenProgramRow(ProcessHazardRow parentProcessHazardRowByFK_ProcessHazard_ProcessHazardWrittenProgram, WrittenProgramRow parentWrittenProgramRowByFK_WrittenProgram_ProcessHazardWrittenProgram) {
                ProcessHazardWrittenProgramRow rowProcessHazardWrittenProgramRow = ((ProcessHazardWrittenProgramRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessHazardRowByFK_ProcessHazard_ProcessHazardWrittenProgram != null)) {
                    columnValuesArray[1] = parentProcessHazardRowByFK_ProcessHazard_ProcessHazardWrittenProgram[0];
                }
                if ((parentWrittenProgramRowByFK_WrittenProgram_ProcessHazardWrittenProgram != null)) {
                    columnValuesArray[2] = parentWrittenProgramRowByFK_WrittenProgram_ProcessHazardWrittenProgram[0];
                }
                rowProcessHazardWrittenProgramRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessHazardWrittenProgramRow);
                return rowProcessHazardWrittenProgramRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardWrittenProgramDataTable cln = ((ProcessHazardWrittenProgramDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardWrittenProgramDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessHazardWrittenProgramID = base.Columns["ProcessHazardWrittenProgramID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnWrittenProgramID = base.Columns["WrittenProgramID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessHazardWrittenProgramID = new global::System.Data.DataColumn("ProcessHazardWrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessHazardWrittenProgramID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnWrittenProgramID = new global::System.Data.DataColumn("WrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrittenProgramID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazardWrittenProgram", new global::System.Data.DataColumn[] {
                                this.columnProcessHazardWrittenProgramID}, true));
                this.columnProcessHazardWrittenProgramID.AutoIncrement = true;
                this.columnProcessHazardWrittenProgramID.AutoIncrementSeed = 1;
                this.columnProcessHazardWrittenProgramID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardWrittenProgramRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardWrittenProgramRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductHazardWrittenProgramDataTable : global::System.Data.TypedTableBase<ProductHazardWrittenProgramRow> {
            
            private global::System.Data.DataColumn columnProductHazardWrittenProgramID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnWrittenProgramID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardWrittenProgramDataTable(bool initExpressions) {
                this.TableName = "ProductHazardWrittenProgram";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardWrittenProgramDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WrittenProgramIDColumn {
                get {
                    return this.columnWrittenProgramID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardWrittenProgramRow AddProductHazardWrittenProgramRow(ProductHazardRow parentProductHazardRowByFK_ProductHazard_ProductHazardWrittenProgram, WrittenProgramRow parentWrittenProgramRowByFK_WrittenProgram_ProductHazardWrittenProgram) {
                ProductHazardWrittenProgramRow rowProductHazardWrittenProgramRow = ((ProductHazardWrittenProgramRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProductHazardRowByFK_ProductHazard_ProductHazardWrittenProgram != null)) {
                    columnValuesArray[1] = parentProductHazardRowByFK_ProductHazard_ProductHazardWrittenProgram[0];
                }
                if ((parentWrittenProgramRowByFK_WrittenProgram_ProductHazardWrittenProgram != null)) {
                    columnValuesArray[2] = parentWrittenProgramRowByFK_WrittenProgram_ProductHazardWrittenProgram[0];
                }
                rowProductHazardWrittenProgramRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductHazardWrittenProgramRow);
                return rowProductHazardWrittenProgramRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductHazardWrittenProgramDataTable cln = ((ProductHazardWrittenProgramDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductHazardWrittenProgramDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductHazardWrittenProgramID = base.Columns["ProductHazardWrittenProgramID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnWrittenProgramID = base.Columns["WrittenProgramID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductHazardWrittenProgramID = new global::System.Data.DataColumn("ProductHazardWrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductHazardWrittenProgramID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnWrittenProgramID = new global::System.Data.DataColumn("WrittenProgramID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrittenProgramID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProductHazardWrittenProgram", new global::System.Data.DataColumn[] {
                                this.columnProductHazardWrittenProgramID}, true));
                this.columnProductHazardWrittenProgramID.AutoIncrement = true;
                this.columnProductHazardWrittenProgramID.AutoIncrementSeed = 1;
                this.columnProductHazardWrittenProgramID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductHazardWrittenProgramRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductHazardWrittenProgramRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GroupedProductHazardDataTable : global::System.Data.TypedTableBase<GroupedProductHazardRow> {
            
            private global::System.Data.DataColumn columnGroupedProductHazardID;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnHazardType;
            
            private global::System.Data.DataColumn columnCategoryIndex;
            
            private global::System.Data.DataColumn columnCategoryDisplayName;
            
            private global::System.Data.DataColumn columnHazardName;
            
            private global::System.Data.DataColumn columnHazardControlledAt;
            
            private global::System.Data.DataColumn columnHazardForm9Answer;
            
            private global::System.Data.DataColumn columnProductsCount;
            
            private global::System.Data.DataColumn columnHazardWrittenProgramsAnswer;
            
            private global::System.Data.DataColumn columnHazardQuestion1Answer;
            
            private global::System.Data.DataColumn columnHazardQuestion1DescriptionAnswer;
            
            private global::System.Data.DataColumn columnHazardQuestion1Form9Answer;
            
            private global::System.Data.DataColumn columnHazardQuestion2Answer;
            
            private global::System.Data.DataColumn columnHazardQuestion3Answer;
            
            private global::System.Data.DataColumn columnHazardQuestion4Answer;
            
            private global::System.Data.DataColumn columnHazardQuestion4ProcessesAnswer;
            
            private global::System.Data.DataColumn columnHazardQuestion1FullAnswer;
            
            private global::System.Data.DataColumn columnHazardQuestion4FullAnswer;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardDataTable(bool initExpressions) {
                this.TableName = "GroupedProductHazard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupedProductHazardIDColumn {
                get {
                    return this.columnGroupedProductHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardTypeColumn {
                get {
                    return this.columnHazardType;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIndexColumn {
                get {
                    return this.columnCategoryIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupedProductHazardRow NewGroupedProductHazardRow() {
                return ((GroupedProductHazardRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGroupedProductHazardRow(GroupedProductHazardRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupedProductHazardDataTable cln = ((GroupedProductHazardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupedProductHazardDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroupedProductHazardID = base.Columns["GroupedProductHazardID"];
                this.columnCategoryID = base.Columns["CategoryID"];
                this.columnHazardType = base.Columns["HazardType"];
                this.columnCategoryIndex = base.Columns["CategoryIndex"];
                this.columnCategoryDisplayName = base.Columns["CategoryDisplayName"];
                this.columnHazardName = base.Columns["HazardName"];
                this.columnHazardControlledAt = base.Columns["HazardControlledAt"];
                this.columnHazardForm9Answer = base.Columns["HazardForm9Answer"];
                this.columnProductsCount = base.Columns["ProductsCount"];
                this.columnHazardWrittenProgramsAnswer = base.Columns["HazardWrittenProgramsAnswer"];
                this.columnHazardQuestion1Answer = base.Columns["HazardQuestion1Answer"];
                this.columnHazardQuestion1DescriptionAnswer = base.Columns["HazardQuestion1DescriptionAnswer"];
                this.columnHazardQuestion1Form9Answer = base.Columns["HazardQuestion1Form9Answer"];
                this.columnHazardQuestion2Answer = base.Columns["HazardQuestion2Answer"];
                this.columnHazardQuestion3Answer = base.Columns["HazardQuestion3Answer"];
                this.columnHazardQuestion4Answer = base.Columns["HazardQuestion4Answer"];
                this.columnHazardQuestion4ProcessesAnswer = base.Columns["HazardQuestion4ProcessesAnswer"];
                this.columnHazardQuestion1FullAnswer = base.Columns["HazardQuestion1FullAnswer"];
                this.columnHazardQuestion4FullAnswer = base.Columns["HazardQuestion4FullAnswer"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupedProductHazardID = new global::System.Data.DataColumn("GroupedProductHazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupedProductHazardID);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnHazardType = new global::System.Data.DataColumn("HazardType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardType);
                this.columnCategoryIndex = new global::System.Data.DataColumn("CategoryIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryIndex);
                this.columnCategoryDisplayName = new global::System.Data.DataColumn("CategoryDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryDisplayName);
                this.columnHazardName = new global::System.Data.DataColumn("HazardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardName);
                this.columnHazardControlledAt = new global::System.Data.DataColumn("HazardControlledAt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardControlledAt);
                this.columnHazardForm9Answer = new global::System.Data.DataColumn("HazardForm9Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardForm9Answer);
                this.columnProductsCount = new global::System.Data.DataColumn("ProductsCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductsCount);
                this.columnHazardWrittenProgramsAnswer = new global::System.Data.DataColumn("HazardWrittenProgramsAnswer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardWrittenProgramsAnswer);
                this.columnHazardQuestion1Answer = new global::System.Data.DataColumn("HazardQuestion1Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion1Answer);
                this.columnHazardQuestion1DescriptionAnswer = new global::System.Data.DataColumn("HazardQuestion1DescriptionAnswer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion1DescriptionAnswer);
                this.columnHazardQuestion1Form9Answer = new global::System.Data.DataColumn("HazardQuestion1Form9Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion1Form9Answer);
                this.columnHazardQuestion2Answer = new global::System.Data.DataColumn("HazardQuestion2Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion2Answer);
                this.columnHazardQuestion3Answer = new global::System.Data.DataColumn("HazardQuestion3Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion3Answer);
                this.columnHazardQuestion4Answer = new global::System.Data.DataColumn("HazardQuestion4Answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion4Answer);
                this.columnHazardQuestion4ProcessesAnswer = new global::System.Data.DataColumn("HazardQuestion4ProcessesAnswer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion4ProcessesAnswer);
                this.columnHazardQuestion1FullAnswer = new global::System.Data.DataColumn("HazardQuestion1FullAnswer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion1FullAnswer);
                this.columnHazardQuestion4FullAnswer = new global::System.Data.DataColumn("HazardQuestion4FullAnswer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardQuestion4FullAnswer);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_GroupedProductHazard", new global::System.Data.DataColumn[] {
                                this.columnGroupedProductHazardID}, true));
                this.columnGroupedProductHazardID.AutoIncrement = true;
                this.columnGroupedProductHazardID.AutoIncrementSeed = 1;
                this.columnGroupedProductHazardID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupedProductHazardRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupedProductHazardRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class DiagramPageDataTable : global::System.Data.TypedTableBase<DiagramPageRow> {
            
            private global::System.Data.DataColumn columnDiagramPageID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnWidth;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnMarginLeft;
            
            private global::System.Data.DataColumn columnMarginTop;
            
            private global::System.Data.DataColumn columnMarginRight;
            
            private global::System.Data.DataColumn columnMarginBottom;
            
            private global::System.Data.DataColumn columnThumbnail;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiagramPageDataTable() {
                this.TableName = "DiagramPage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DiagramPageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiagramPageIDColumn {
                get {
                    return this.columnDiagramPageID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WidthColumn {
                get {
                    return this.columnWidth;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginLeftColumn {
                get {
                    return this.columnMarginLeft;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginTopColumn {
                get {
                    return this.columnMarginTop;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginRightColumn {
                get {
                    return this.columnMarginRight;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginBottomColumn {
                get {
                    return this.columnMarginBottom;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiagramPageRow NewDiagramPageRow() {
                return ((DiagramPageRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDiagramPageRow(DiagramPageRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiagramPageRow FindByDiagramPageID(int DiagramPageID) {
                return ((DiagramPageRow)(this.Rows.Find(new object[] {
                            DiagramPageID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DiagramPageDataTable cln = ((DiagramPageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DiagramPageDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDiagramPageID = base.Columns["DiagramPageID"];
                this.columnName = base.Columns["Name"];
                this.columnIndex = base.Columns["Index"];
                this.columnWidth = base.Columns["Width"];
                this.columnHeight = base.Columns["Height"];
                this.columnMarginLeft = base.Columns["MarginLeft"];
                this.columnMarginTop = base.Columns["MarginTop"];
                this.columnMarginRight = base.Columns["MarginRight"];
                this.columnMarginBottom = base.Columns["MarginBottom"];
                this.columnThumbnail = base.Columns["Thumbnail"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDiagramPageID = new global::System.Data.DataColumn("DiagramPageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiagramPageID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnMarginLeft = new global::System.Data.DataColumn("MarginLeft", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginLeft);
                this.columnMarginTop = new global::System.Data.DataColumn("MarginTop", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginTop);
                this.columnMarginRight = new global::System.Data.DataColumn("MarginRight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginRight);
                this.columnMarginBottom = new global::System.Data.DataColumn("MarginBottom", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginBottom);
                this.columnThumbnail = new global::System.Data.DataColumn("Thumbnail", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThumbnail);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_DiagramPage", new global::System.Data.DataColumn[] {
                                this.columnDiagramPageID}, true));
                this.columnDiagramPageID.AutoIncrement = true;
                this.columnDiagramPageID.AutoIncrementSeed = 1;
                this.columnDiagramPageID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DiagramPageRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DiagramPageRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShapeDataTable : global::System.Data.TypedTableBase<ShapeRow> {
            
            private global::System.Data.DataColumn columnShapeID;
            
            private global::System.Data.DataColumn columnDiagramPageID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnText;
            
            private global::System.Data.DataColumn columnX;
            
            private global::System.Data.DataColumn columnY;
            
            private global::System.Data.DataColumn columnWidth;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnProcessDisplayName;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShapeDataTable(bool initExpressions) {
                this.TableName = "Shape";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShapeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShapeIDColumn {
                get {
                    return this.columnShapeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiagramPageIDColumn {
                get {
                    return this.columnDiagramPageID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XColumn {
                get {
                    return this.columnX;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YColumn {
                get {
                    return this.columnY;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WidthColumn {
                get {
                    return this.columnWidth;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessDisplayNameColumn {
                get {
                    return this.columnProcessDisplayName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow NewShapeRow() {
                return ((ShapeRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddShapeRow(ShapeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShapeDataTable cln = ((ShapeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShapeDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShapeID = base.Columns["ShapeID"];
                this.columnDiagramPageID = base.Columns["DiagramPageID"];
                this.columnProcessID = base.Columns["ProcessID"];
                this.columnType = base.Columns["Type"];
                this.columnName = base.Columns["Name"];
                this.columnText = base.Columns["Text"];
                this.columnX = base.Columns["X"];
                this.columnY = base.Columns["Y"];
                this.columnWidth = base.Columns["Width"];
                this.columnHeight = base.Columns["Height"];
                this.columnProcessDisplayName = base.Columns["ProcessDisplayName"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShapeID = new global::System.Data.DataColumn("ShapeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShapeID);
                this.columnDiagramPageID = new global::System.Data.DataColumn("DiagramPageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiagramPageID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnText = new global::System.Data.DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnX = new global::System.Data.DataColumn("X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnProcessDisplayName = new global::System.Data.DataColumn("ProcessDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessDisplayName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Shape", new global::System.Data.DataColumn[] {
                                this.columnShapeID}, true));
                this.columnShapeID.AutoIncrement = true;
                this.columnShapeID.AutoIncrementSeed = 1;
                this.columnShapeID.AllowDBNull = false;
                this.columnProcessDisplayName.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShapeRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShapeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessProductDataTable : global::System.Data.TypedTableBase<ProcessProductRow> {
            
            private global::System.Data.DataColumn columnProcessProductID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnProductID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessProductDataTable(bool initExpressions) {
                this.TableName = "ProcessProduct";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessProductDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessProductRow AddProcessProductRow(ProcessRow parentProcessRowByFK_Process_ProcessProduct, ProductRow parentProductRowByFK_Product_ProcessProduct) {
                ProcessProductRow rowProcessProductRow = ((ProcessProductRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessRowByFK_Process_ProcessProduct != null)) {
                    columnValuesArray[1] = parentProcessRowByFK_Process_ProcessProduct[0];
                }
                if ((parentProductRowByFK_Product_ProcessProduct != null)) {
                    columnValuesArray[2] = parentProductRowByFK_Product_ProcessProduct[0];
                }
                rowProcessProductRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessProductRow);
                return rowProcessProductRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessProductDataTable cln = ((ProcessProductDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessProductDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessProductID = base.Columns["ProcessProductID"];
                this.columnProcessID = base.Columns["ProcessID"];
                this.columnProductID = base.Columns["ProductID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessProductID = new global::System.Data.DataColumn("ProcessProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessProductID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessProduct", new global::System.Data.DataColumn[] {
                                this.columnProcessProductID}, true));
                this.columnProcessProductID.AutoIncrement = true;
                this.columnProcessProductID.AutoIncrementSeed = 1;
                this.columnProcessProductID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessProductRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessProductRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Question1MeasureDataTable : global::System.Data.TypedTableBase<Question1MeasureRow> {
            
            private global::System.Data.DataColumn columnQuestion1MeasureID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnConsiderTransport;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Question1MeasureDataTable(bool initExpressions) {
                this.TableName = "Question1Measure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Question1MeasureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1MeasureIDColumn {
                get {
                    return this.columnQuestion1MeasureID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsiderTransportColumn {
                get {
                    return this.columnConsiderTransport;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Question1MeasureRow NewQuestion1MeasureRow() {
                return ((Question1MeasureRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQuestion1MeasureRow(Question1MeasureRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Question1MeasureDataTable cln = ((Question1MeasureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Question1MeasureDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestion1MeasureID = base.Columns["Question1MeasureID"];
                this.columnName = base.Columns["Name"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnConsiderTransport = base.Columns["ConsiderTransport"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestion1MeasureID = new global::System.Data.DataColumn("Question1MeasureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1MeasureID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnConsiderTransport = new global::System.Data.DataColumn("ConsiderTransport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsiderTransport);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Question1Measure", new global::System.Data.DataColumn[] {
                                this.columnQuestion1MeasureID}, true));
                this.columnQuestion1MeasureID.AutoIncrement = true;
                this.columnQuestion1MeasureID.AutoIncrementSeed = 1;
                this.columnQuestion1MeasureID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Question1MeasureRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Question1MeasureRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductHazardQuestion1MeasureDataTable : global::System.Data.TypedTableBase<ProductHazardQuestion1MeasureRow> {
            
            private global::System.Data.DataColumn columnProductHazardQuestion1MeasureID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnQuestion1MeasureID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardQuestion1MeasureDataTable(bool initExpressions) {
                this.TableName = "ProductHazardQuestion1Measure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardQuestion1MeasureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1MeasureIDColumn {
                get {
                    return this.columnQuestion1MeasureID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardQuestion1MeasureRow AddProductHazardQuestion1MeasureRow(ProductHazardRow parentProductHazardRowByFK_ProductHazard_ProductHazardQuestion1Measure, Question1MeasureRow parentQuestion1MeasureRowByFK_Question1Measure_ProductHazardQuestion1Measure) {
                ProductHazardQuestion1MeasureRow rowProductHazardQuestion1MeasureRow = ((ProductHazardQuestion1MeasureRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProductHazardRowByFK_ProductHazard_ProductHazardQuestion1Measure != null)) {
                    columnValuesArray[1] = parentProductHazardRowByFK_ProductHazard_ProductHazardQuestion1Measure[0];
                }
                if ((parentQuestion1MeasureRowByFK_Question1Measure_ProductHazardQuestion1Measure != null)) {
                    columnValuesArray[2] = parentQuestion1MeasureRowByFK_Question1Measure_ProductHazardQuestion1Measure[0];
                }
                rowProductHazardQuestion1MeasureRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductHazardQuestion1MeasureRow);
                return rowProductHazardQuestion1MeasureRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductHazardQuestion1MeasureDataTable cln = ((ProductHazardQuestion1MeasureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductHazardQuestion1MeasureDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductHazardQuestion1MeasureID = base.Columns["ProductHazardQuestion1MeasureID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnQuestion1MeasureID = base.Columns["Question1MeasureID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductHazardQuestion1MeasureID = new global::System.Data.DataColumn("ProductHazardQuestion1MeasureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductHazardQuestion1MeasureID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnQuestion1MeasureID = new global::System.Data.DataColumn("Question1MeasureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1MeasureID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProductHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                                this.columnProductHazardQuestion1MeasureID}, true));
                this.columnProductHazardQuestion1MeasureID.AutoIncrement = true;
                this.columnProductHazardQuestion1MeasureID.AutoIncrementSeed = 1;
                this.columnProductHazardQuestion1MeasureID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductHazardQuestion1MeasureRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductHazardQuestion1MeasureRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardQuestion1MeasureDataTable : global::System.Data.TypedTableBase<ProcessHazardQuestion1MeasureRow> {
            
            private global::System.Data.DataColumn columnProcessHazardQuestion1MeasureID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnQuestion1MeasureID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardQuestion1MeasureDataTable(bool initExpressions) {
                this.TableName = "ProcessHazardQuestion1Measure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardQuestion1MeasureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Question1MeasureIDColumn {
                get {
                    return this.columnQuestion1MeasureID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardQuestion1MeasureRow AddProcessHazardQuestion1MeasureRow(ProcessHazardRow parentProcessHazardRowByFK_ProcessHazard_ProcessHazardQuestion1Measure, Question1MeasureRow parentQuestion1MeasureRowByFK_Question1Measure_ProcessHazardQuestion1Measure) {
                ProcessHazardQuestion1MeasureRow rowProcessHazardQuestion1MeasureRow = ((ProcessHazardQuestion1MeasureRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessHazardRowByFK_ProcessHazard_ProcessHazardQuestion1Measure != null)) {
                    columnValuesArray[1] = parentProcessHazardRowByFK_ProcessHazard_ProcessHazardQuestion1Measure[0];
                }
                if ((parentQuestion1MeasureRowByFK_Question1Measure_ProcessHazardQuestion1Measure != null)) {
                    columnValuesArray[2] = parentQuestion1MeasureRowByFK_Question1Measure_ProcessHazardQuestion1Measure[0];
                }
                rowProcessHazardQuestion1MeasureRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessHazardQuestion1MeasureRow);
                return rowProcessHazardQuestion1MeasureRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardQuestion1MeasureDataTable cln = ((ProcessHazardQuestion1MeasureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardQuestion1MeasureDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessHazardQuestion1MeasureID = base.Columns["ProcessHazardQuestion1MeasureID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnQuestion1MeasureID = base.Columns["Question1MeasureID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessHazardQuestion1MeasureID = new global::System.Data.DataColumn("ProcessHazardQuestion1MeasureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessHazardQuestion1MeasureID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnQuestion1MeasureID = new global::System.Data.DataColumn("Question1MeasureID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1MeasureID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                                this.columnProcessHazardQuestion1MeasureID}, true));
                this.columnProcessHazardQuestion1MeasureID.AutoIncrement = true;
                this.columnProcessHazardQuestion1MeasureID.AutoIncrementSeed = 1;
                this.columnProcessHazardQuestion1MeasureID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardQuestion1MeasureRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardQuestion1MeasureRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ConnectionDataTable : global::System.Data.TypedTableBase<ConnectionRow> {
            
            private global::System.Data.DataColumn columnConnectionID;
            
            private global::System.Data.DataColumn columnDiagramPageID;
            
            private global::System.Data.DataColumn columnStartShapeID;
            
            private global::System.Data.DataColumn columnEndShapeID;
            
            private global::System.Data.DataColumn columnStartEdge;
            
            private global::System.Data.DataColumn columnStartPercent;
            
            private global::System.Data.DataColumn columnStartLocationX;
            
            private global::System.Data.DataColumn columnStartLocationY;
            
            private global::System.Data.DataColumn columnEndEdge;
            
            private global::System.Data.DataColumn columnEndPercent;
            
            private global::System.Data.DataColumn columnEndLocationX;
            
            private global::System.Data.DataColumn columnEndLocationY;
            
            private global::System.Data.DataColumn columnArrowDirection;
            
            private global::System.Data.DataColumn columnArrowAngle;
            
            private global::System.Data.DataColumn columnArrowLength;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionDataTable() {
                this.TableName = "Connection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionIDColumn {
                get {
                    return this.columnConnectionID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiagramPageIDColumn {
                get {
                    return this.columnDiagramPageID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartShapeIDColumn {
                get {
                    return this.columnStartShapeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndShapeIDColumn {
                get {
                    return this.columnEndShapeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartEdgeColumn {
                get {
                    return this.columnStartEdge;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartPercentColumn {
                get {
                    return this.columnStartPercent;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartLocationXColumn {
                get {
                    return this.columnStartLocationX;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartLocationYColumn {
                get {
                    return this.columnStartLocationY;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndEdgeColumn {
                get {
                    return this.columnEndEdge;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndPercentColumn {
                get {
                    return this.columnEndPercent;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndLocationXColumn {
                get {
                    return this.columnEndLocationX;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndLocationYColumn {
                get {
                    return this.columnEndLocationY;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArrowDirectionColumn {
                get {
                    return this.columnArrowDirection;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArrowAngleColumn {
                get {
                    return this.columnArrowAngle;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArrowLengthColumn {
                get {
                    return this.columnArrowLength;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionRow NewConnectionRow() {
                return ((ConnectionRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddConnectionRow(ConnectionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionRow FindByConnectionID(int ConnectionID) {
                return ((ConnectionRow)(this.Rows.Find(new object[] {
                            ConnectionID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConnectionDataTable cln = ((ConnectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConnectionDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnConnectionID = base.Columns["ConnectionID"];
                this.columnDiagramPageID = base.Columns["DiagramPageID"];
                this.columnStartShapeID = base.Columns["StartShapeID"];
                this.columnEndShapeID = base.Columns["EndShapeID"];
                this.columnStartEdge = base.Columns["StartEdge"];
                this.columnStartPercent = base.Columns["StartPercent"];
                this.columnStartLocationX = base.Columns["StartLocationX"];
                this.columnStartLocationY = base.Columns["StartLocationY"];
                this.columnEndEdge = base.Columns["EndEdge"];
                this.columnEndPercent = base.Columns["EndPercent"];
                this.columnEndLocationX = base.Columns["EndLocationX"];
                this.columnEndLocationY = base.Columns["EndLocationY"];
                this.columnArrowDirection = base.Columns["ArrowDirection"];
                this.columnArrowAngle = base.Columns["ArrowAngle"];
                this.columnArrowLength = base.Columns["ArrowLength"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConnectionID = new global::System.Data.DataColumn("ConnectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionID);
                this.columnDiagramPageID = new global::System.Data.DataColumn("DiagramPageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiagramPageID);
                this.columnStartShapeID = new global::System.Data.DataColumn("StartShapeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartShapeID);
                this.columnEndShapeID = new global::System.Data.DataColumn("EndShapeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndShapeID);
                this.columnStartEdge = new global::System.Data.DataColumn("StartEdge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartEdge);
                this.columnStartPercent = new global::System.Data.DataColumn("StartPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartPercent);
                this.columnStartLocationX = new global::System.Data.DataColumn("StartLocationX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartLocationX);
                this.columnStartLocationY = new global::System.Data.DataColumn("StartLocationY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartLocationY);
                this.columnEndEdge = new global::System.Data.DataColumn("EndEdge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndEdge);
                this.columnEndPercent = new global::System.Data.DataColumn("EndPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPercent);
                this.columnEndLocationX = new global::System.Data.DataColumn("EndLocationX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndLocationX);
                this.columnEndLocationY = new global::System.Data.DataColumn("EndLocationY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndLocationY);
                this.columnArrowDirection = new global::System.Data.DataColumn("ArrowDirection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrowDirection);
                this.columnArrowAngle = new global::System.Data.DataColumn("ArrowAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrowAngle);
                this.columnArrowLength = new global::System.Data.DataColumn("ArrowLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrowLength);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Connection", new global::System.Data.DataColumn[] {
                                this.columnConnectionID}, true));
                this.columnConnectionID.AutoIncrement = true;
                this.columnConnectionID.AutoIncrementSeed = 1;
                this.columnConnectionID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConnectionRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConnectionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ConnectionPointDataTable : global::System.Data.TypedTableBase<ConnectionPointRow> {
            
            private global::System.Data.DataColumn columnConnectionPointID;
            
            private global::System.Data.DataColumn columnConnectionID;
            
            private global::System.Data.DataColumn columnX;
            
            private global::System.Data.DataColumn columnY;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPointDataTable() {
                this.TableName = "ConnectionPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionPointDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionIDColumn {
                get {
                    return this.columnConnectionID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XColumn {
                get {
                    return this.columnX;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YColumn {
                get {
                    return this.columnY;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPointRow AddConnectionPointRow(ConnectionRow parentConnectionRowByFK_Connection_ConnectionPoint, double X, double Y) {
                ConnectionPointRow rowConnectionPointRow = ((ConnectionPointRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        X,
                        Y};
                if ((parentConnectionRowByFK_Connection_ConnectionPoint != null)) {
                    columnValuesArray[1] = parentConnectionRowByFK_Connection_ConnectionPoint[0];
                }
                rowConnectionPointRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowConnectionPointRow);
                return rowConnectionPointRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConnectionPointDataTable cln = ((ConnectionPointDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConnectionPointDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnConnectionPointID = base.Columns["ConnectionPointID"];
                this.columnConnectionID = base.Columns["ConnectionID"];
                this.columnX = base.Columns["X"];
                this.columnY = base.Columns["Y"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConnectionPointID = new global::System.Data.DataColumn("ConnectionPointID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionPointID);
                this.columnConnectionID = new global::System.Data.DataColumn("ConnectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionID);
                this.columnX = new global::System.Data.DataColumn("X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ConnectionPoint", new global::System.Data.DataColumn[] {
                                this.columnConnectionPointID}, true));
                this.columnConnectionPointID.AutoIncrement = true;
                this.columnConnectionPointID.AutoIncrementSeed = 1;
                this.columnConnectionPointID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConnectionPointRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConnectionPointRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PlanTypeDataTable : global::System.Data.TypedTableBase<PlanTypeRow> {
            
            private global::System.Data.DataColumn columnPlanTypeID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnConsiderTransport;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            private global::System.Data.DataColumn columnApplied;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlanTypeDataTable(bool initExpressions) {
                this.TableName = "PlanType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlanTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsiderTransportColumn {
                get {
                    return this.columnConsiderTransport;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteIDColumn {
                get {
                    return this.columnRemoteID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlanTypeRow NewPlanTypeRow() {
                return ((PlanTypeRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPlanTypeRow(PlanTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlanTypeDataTable cln = ((PlanTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlanTypeDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPlanTypeID = base.Columns["PlanTypeID"];
                this.columnName = base.Columns["Name"];
                this.columnConsiderTransport = base.Columns["ConsiderTransport"];
                this.columnRemoteID = base.Columns["RemoteID"];
                this.columnApplied = base.Columns["Applied"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPlanTypeID = new global::System.Data.DataColumn("PlanTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanTypeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnConsiderTransport = new global::System.Data.DataColumn("ConsiderTransport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsiderTransport);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.columnApplied = new global::System.Data.DataColumn("Applied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplied);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_PlanType", new global::System.Data.DataColumn[] {
                                this.columnPlanTypeID}, true));
                this.columnPlanTypeID.AutoIncrement = true;
                this.columnPlanTypeID.AutoIncrementSeed = 1;
                this.columnPlanTypeID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlanTypeRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlanTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ConnectionPropertyDataTable : global::System.Data.TypedTableBase<ConnectionPropertyRow> {
            
            private global::System.Data.DataColumn columnConnectionID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValue;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPropertyDataTable() {
                this.TableName = "ConnectionProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionPropertyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionIDColumn {
                get {
                    return this.columnConnectionID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPropertyRow AddConnectionPropertyRow(ConnectionRow parentConnectionRowByFK_Connection_ConnectionProperty, string Name, object Value) {
                ConnectionPropertyRow rowConnectionPropertyRow = ((ConnectionPropertyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Value};
                if ((parentConnectionRowByFK_Connection_ConnectionProperty != null)) {
                    columnValuesArray[0] = parentConnectionRowByFK_Connection_ConnectionProperty[0];
                }
                rowConnectionPropertyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowConnectionPropertyRow);
                return rowConnectionPropertyRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPropertyRow FindByConnectionIDName(int ConnectionID, string Name) {
                return ((ConnectionPropertyRow)(this.Rows.Find(new object[] {
                            ConnectionID,
                            Name})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConnectionPropertyDataTable cln = ((ConnectionPropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConnectionPropertyDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnConnectionID = base.Columns["ConnectionID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConnectionID = new global::System.Data.DataColumn("ConnectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ConnectionProperty", new global::System.Data.DataColumn[] {
                                this.columnConnectionID,
                                this.columnName}, true));
                this.columnConnectionID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConnectionPropertyRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConnectionPropertyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GroupedProductHazardReferenceDataTable : global::System.Data.TypedTableBase<GroupedProductHazardReferenceRow> {
            
            private global::System.Data.DataColumn columnGroupedProductHazardID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardReferenceDataTable(bool initExpressions) {
                this.TableName = "GroupedProductHazardReference";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardReferenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupedProductHazardIDColumn {
                get {
                    return this.columnGroupedProductHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupedProductHazardReferenceDataTable cln = ((GroupedProductHazardReferenceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupedProductHazardReferenceDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroupedProductHazardID = base.Columns["GroupedProductHazardID"];
                this.columnHazardID = base.Columns["HazardID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupedProductHazardID = new global::System.Data.DataColumn("GroupedProductHazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupedProductHazardID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_GroupedProductHazardReference", new global::System.Data.DataColumn[] {
                                this.columnGroupedProductHazardID,
                                this.columnHazardID}, true));
                this.columnGroupedProductHazardID.AllowDBNull = false;
                this.columnHazardID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupedProductHazardReferenceRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupedProductHazardReferenceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShapePropertyDataTable : global::System.Data.TypedTableBase<ShapePropertyRow> {
            
            private global::System.Data.DataColumn columnShapeID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValue;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapePropertyDataTable() {
                this.TableName = "ShapeProperty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShapePropertyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShapeIDColumn {
                get {
                    return this.columnShapeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapePropertyRow AddShapePropertyRow(ShapeRow parentShapeRowByFK_Shape_ShapeProperty, string Name, object Value) {
                ShapePropertyRow rowShapePropertyRow = ((ShapePropertyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Value};
                if ((parentShapeRowByFK_Shape_ShapeProperty != null)) {
                    columnValuesArray[0] = parentShapeRowByFK_Shape_ShapeProperty[0];
                }
                rowShapePropertyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowShapePropertyRow);
                return rowShapePropertyRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapePropertyRow FindByShapeIDName(int ShapeID, string Name) {
                return ((ShapePropertyRow)(this.Rows.Find(new object[] {
                            ShapeID,
                            Name})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShapePropertyDataTable cln = ((ShapePropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShapePropertyDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShapeID = base.Columns["ShapeID"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShapeID = new global::System.Data.DataColumn("ShapeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShapeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ShapeProperty", new global::System.Data.DataColumn[] {
                                this.columnShapeID,
                                this.columnName}, true));
                this.columnShapeID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShapePropertyRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShapePropertyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ChangeDataTable : global::System.Data.TypedTableBase<ChangeRow> {
            
            private global::System.Data.DataColumn columnChangeID;
            
            private global::System.Data.DataColumn columnRevision;
            
            private global::System.Data.DataColumn columnTableName;
            
            private global::System.Data.DataColumn columnRowID;
            
            private global::System.Data.DataColumn columnAction;
            
            private global::System.Data.DataColumn columnReason;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnRowData;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChangeDataTable() {
                this.TableName = "Change";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChangeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionColumn {
                get {
                    return this.columnRevision;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.columnTableName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowDataColumn {
                get {
                    return this.columnRowData;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ChangeDataTable cln = ((ChangeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ChangeDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnChangeID = base.Columns["ChangeID"];
                this.columnRevision = base.Columns["Revision"];
                this.columnTableName = base.Columns["TableName"];
                this.columnRowID = base.Columns["RowID"];
                this.columnAction = base.Columns["Action"];
                this.columnReason = base.Columns["Reason"];
                this.columnData = base.Columns["Data"];
                this.columnRowData = base.Columns["RowData"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnChangeID = new global::System.Data.DataColumn("ChangeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeID);
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnReason = new global::System.Data.DataColumn("Reason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnRowData = new global::System.Data.DataColumn("RowData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowData);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Change", new global::System.Data.DataColumn[] {
                                this.columnChangeID}, true));
                this.columnChangeID.AutoIncrement = true;
                this.columnChangeID.AutoIncrementSeed = 1;
                this.columnChangeID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ChangeRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RevisionDataTable : global::System.Data.TypedTableBase<RevisionRow> {
            
            private global::System.Data.DataColumn columnRevision;
            
            private global::System.Data.DataColumn columnDate;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RevisionDataTable() {
                this.TableName = "Revision";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RevisionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionColumn {
                get {
                    return this.columnRevision;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RevisionDataTable cln = ((RevisionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RevisionDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRevision = base.Columns["Revision"];
                this.columnDate = base.Columns["Date"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Revision", new global::System.Data.DataColumn[] {
                                this.columnRevision}, true));
                this.columnRevision.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RevisionRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RevisionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessControlDataTable : global::System.Data.TypedTableBase<ProcessControlRow> {
            
            private global::System.Data.DataColumn columnProcessControlID;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnIdentifier;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnRemoteID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessControlDataTable(bool initExpressions) {
                this.TableName = "ProcessControl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessControlDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessControlIDColumn {
                get {
                    return this.columnProcessControlID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessControlRow NewProcessControlRow() {
                return ((ProcessControlRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProcessControlRow(ProcessControlRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessControlDataTable cln = ((ProcessControlDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessControlDataTable(false);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessControlID = base.Columns["ProcessControlID"];
                this.columnCode = base.Columns["Code"];
                this.columnIdentifier = base.Columns["Identifier"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnRemoteID = base.Columns["RemoteID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessControlID = new global::System.Data.DataColumn("ProcessControlID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessControlID);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnIdentifier = new global::System.Data.DataColumn("Identifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentifier);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRemoteID = new global::System.Data.DataColumn("RemoteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessControl", new global::System.Data.DataColumn[] {
                                this.columnProcessControlID}, true));
                this.columnProcessControlID.AutoIncrement = true;
                this.columnProcessControlID.AutoIncrementSeed = 1;
                this.columnProcessControlID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessControlRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessControlRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProcessHazardProcessControlDataTable : global::System.Data.TypedTableBase<ProcessHazardProcessControlRow> {
            
            private global::System.Data.DataColumn columnProcessHazardProcessControlID;
            
            private global::System.Data.DataColumn columnHazardID;
            
            private global::System.Data.DataColumn columnProcessControlID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessControlDataTable() {
                this.TableName = "ProcessHazardProcessControl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardProcessControlDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HazardIDColumn {
                get {
                    return this.columnHazardID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessControlIDColumn {
                get {
                    return this.columnProcessControlID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessControlRow AddProcessHazardProcessControlRow(ProcessHazardRow parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcessControl, ProcessControlRow parentProcessControlRowByFK_ProcessControl_ProcessHazardProcessControl) {
                ProcessHazardProcessControlRow rowProcessHazardProcessControlRow = ((ProcessHazardProcessControlRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null};
                if ((parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcessControl != null)) {
                    columnValuesArray[1] = parentProcessHazardRowByFK_ProcessHazard_ProcessHazardProcessControl[0];
                }
                if ((parentProcessControlRowByFK_ProcessControl_ProcessHazardProcessControl != null)) {
                    columnValuesArray[2] = parentProcessControlRowByFK_ProcessControl_ProcessHazardProcessControl[0];
                }
                rowProcessHazardProcessControlRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessHazardProcessControlRow);
                return rowProcessHazardProcessControlRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProcessHazardProcessControlDataTable cln = ((ProcessHazardProcessControlDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProcessHazardProcessControlDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProcessHazardProcessControlID = base.Columns["ProcessHazardProcessControlID"];
                this.columnHazardID = base.Columns["HazardID"];
                this.columnProcessControlID = base.Columns["ProcessControlID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProcessHazardProcessControlID = new global::System.Data.DataColumn("ProcessHazardProcessControlID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessHazardProcessControlID);
                this.columnHazardID = new global::System.Data.DataColumn("HazardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHazardID);
                this.columnProcessControlID = new global::System.Data.DataColumn("ProcessControlID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessControlID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_ProcessHazardProcessControl", new global::System.Data.DataColumn[] {
                                this.columnProcessHazardProcessControlID}, true));
                this.columnProcessHazardProcessControlID.AutoIncrement = true;
                this.columnProcessHazardProcessControlID.AutoIncrementSeed = 1;
                this.columnProcessHazardProcessControlID.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessHazardProcessControlRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessHazardProcessControlRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PlanRow : global::System.Data.DataRow {
            
            private PlanDataTable tablePlan;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlan = ((PlanDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PlanID {
                get {
                    try {
                        return ((int)(this[this.tablePlan.PlanIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanID\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.PlanIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePlan.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    try {
                        return ((string)(this[this.tablePlan.LanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Language\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.LanguageColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseFsep2010 {
                get {
                    try {
                        return ((bool)(this[this.tablePlan.UseFsep2010Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseFsep2010\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.UseFsep2010Column] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseCombinedForm8 {
                get {
                    try {
                        return ((bool)(this[this.tablePlan.UseCombinedForm8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseCombinedForm8\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.UseCombinedForm8Column] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ConsiderTransport {
                get {
                    try {
                        return ((bool)(this[this.tablePlan.ConsiderTransportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsiderTransport\' in table \'Plan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlan.ConsiderTransportColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanIDNull() {
                return this.IsNull(this.tablePlan.PlanIDColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Form1Row : global::System.Data.DataRow {
            
            private Form1DataTable tableForm1;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Form1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableForm1 = ((Form1DataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableForm1.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'Form1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForm1.IndexColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcedureRow : global::System.Data.DataRow {
            
            private ProcedureDataTable tableProcedure;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcedureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcedure = ((ProcedureDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WrittenProgramRow : global::System.Data.DataRow {
            
            private WrittenProgramDataTable tableWrittenProgram;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WrittenProgramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWrittenProgram = ((WrittenProgramDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WrittenProgramID {
                get {
                    return ((int)(this[this.tableWrittenProgram.WrittenProgramIDColumn]));
                }
                set {
                    this[this.tableWrittenProgram.WrittenProgramIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WhomRow[] GetWhomRows() {
                if ((this.Table.ChildRelations["FK_WrittenProgram_Whom"] == null)) {
                    return new WhomRow[0];
                }
                else {
                    return ((WhomRow[])(base.GetChildRows(this.Table.ChildRelations["FK_WrittenProgram_Whom"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WhomRow : global::System.Data.DataRow {
            
            private WhomDataTable tableWhom;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WhomRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWhom = ((WhomDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrittenProgramRow WrittenProgramRow {
                get {
                    return ((WrittenProgramRow)(this.GetParentRow(this.Table.ParentRelations["FK_WrittenProgram_Whom"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_WrittenProgram_Whom"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CategoryRow : global::System.Data.DataRow {
            
            private CategoryDataTable tableCategory;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCategory = ((CategoryDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    return ((int)(this[this.tableCategory.CategoryIDColumn]));
                }
                set {
                    this[this.tableCategory.CategoryIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableCategory.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouped {
                get {
                    try {
                        return ((bool)(this[this.tableCategory.IsGroupedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGrouped\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.IsGroupedColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableCategory.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.IndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tableCategory.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.RemoteIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteIDNull() {
                return this.IsNull(this.tableCategory.RemoteIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow[] GetProductRows() {
                if ((this.Table.ChildRelations["FK_Category_Product"] == null)) {
                    return new ProductRow[0];
                }
                else {
                    return ((ProductRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Category_Product"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupedProductHazardRow[] GetGroupedProductHazardRows() {
                if ((this.Table.ChildRelations["FK_Category_GroupedProductHazard"] == null)) {
                    return new GroupedProductHazardRow[0];
                }
                else {
                    return ((GroupedProductHazardRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Category_GroupedProductHazard"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductRow : global::System.Data.DataRow {
            
            private ProductDataTable tableProduct;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProduct = ((ProductDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    try {
                        return ((int)(this[this.tableProduct.CategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryID\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.CategoryIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableProduct.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.IndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tableProduct.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.RemoteIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryIndex {
                get {
                    try {
                        return ((int)(this[this.tableProduct.CategoryIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryIndex\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.CategoryIndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CategoryName {
                get {
                    try {
                        return ((string)(this[this.tableProduct.CategoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryName\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.CategoryNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullName {
                get {
                    try {
                        return ((string)(this[this.tableProduct.FullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullName\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.FullNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkedProductIDNull() {
                return this.IsNull(this.tableProduct.LinkedProductIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteIDNull() {
                return this.IsNull(this.tableProduct.RemoteIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow LinkedProductRow {
                get {
                    return ((ProductRow)(this.GetParentRow(this.Table.ParentRelations["FK_Product_Product"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Product_Product"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CategoryRow CategoryRow {
                get {
                    return ((CategoryRow)(this.GetParentRow(this.Table.ParentRelations["FK_Category_Product"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Category_Product"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow[] GetLinkedProductRows() {
                if ((this.Table.ChildRelations["FK_Product_Product"] == null)) {
                    return new ProductRow[0];
                }
                else {
                    return ((ProductRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Product_Product"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardRow[] GetProductHazardRows() {
                if ((this.Table.ChildRelations["FK_Product_ProductHazard"] == null)) {
                    return new ProductHazardRow[0];
                }
                else {
                    return ((ProductHazardRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Product_ProductHazard"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductHazardRow : global::System.Data.DataRow {
            
            private ProductHazardDataTable tableProductHazard;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductHazard = ((ProductHazardDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HazardID {
                get {
                    return ((int)(this[this.tableProductHazard.HazardIDColumn]));
                }
                set {
                    this[this.tableProductHazard.HazardIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableProductHazard.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazard.TypeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tableProductHazard.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'ProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazard.RemoteIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Question0 {
                get {
                    try {
                        return ((bool)(this[this.tableProductHazard.Question0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question0\' in table \'ProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazard.Question0Column] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Question1 {
                get {
                    try {
                        return ((bool)(this[this.tableProductHazard.Question1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question1\' in table \'ProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazard.Question1Column] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Question1Form9 {
                get {
                    try {
                        return ((bool)(this[this.tableProductHazard.Question1Form9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question1Form9\' in table \'ProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazard.Question1Form9Column] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteIDNull() {
                return this.IsNull(this.tableProductHazard.RemoteIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuestion2DescriptionNull() {
                return this.IsNull(this.tableProductHazard.Question2DescriptionColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardRow LinkedProductHazardRow {
                get {
                    return ((ProductHazardRow)(this.GetParentRow(this.Table.ParentRelations["FK_ProductHazard_ProductHazard"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ProductHazard_ProductHazard"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow ProductRow {
                get {
                    return ((ProductRow)(this.GetParentRow(this.Table.ParentRelations["FK_Product_ProductHazard"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Product_ProductHazard"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardRow[] GetLinkedProductHazardRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_ProductHazard"] == null)) {
                    return new ProductHazardRow[0];
                }
                else {
                    return ((ProductHazardRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_ProductHazard"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardPathogenRow[] GetProductHazardPathogenRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_ProductHazardPathogen"] == null)) {
                    return new ProductHazardPathogenRow[0];
                }
                else {
                    return ((ProductHazardPathogenRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_ProductHazardPathogen"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardProcessRow[] GetProductHazardProcessRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_ProductHazardProcess"] == null)) {
                    return new ProductHazardProcessRow[0];
                }
                else {
                    return ((ProductHazardProcessRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_ProductHazardProcess"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardWrittenProgramRow[] GetProductHazardWrittenProgramRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_ProductHazardWrittenProgram"] == null)) {
                    return new ProductHazardWrittenProgramRow[0];
                }
                else {
                    return ((ProductHazardWrittenProgramRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_ProductHazardWrittenProgram"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardQuestion1MeasureRow[] GetProductHazardQuestion1MeasureRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_ProductHazardQuestion1Measure"] == null)) {
                    return new ProductHazardQuestion1MeasureRow[0];
                }
                else {
                    return ((ProductHazardQuestion1MeasureRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_ProductHazardQuestion1Measure"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupedProductHazardReferenceRow[] GetGroupedProductHazardReferenceRows() {
                if ((this.Table.ChildRelations["FK_ProductHazard_GroupedProductHazardReference"] == null)) {
                    return new GroupedProductHazardReferenceRow[0];
                }
                else {
                    return ((GroupedProductHazardReferenceRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProductHazard_GroupedProductHazardReference"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PathogenRow : global::System.Data.DataRow {
            
            private PathogenDataTable tablePathogen;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PathogenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePathogen = ((PathogenDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tablePathogen.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'Pathogen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePathogen.RemoteIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessRow : global::System.Data.DataRow {
            
            private ProcessDataTable tableProcess;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcess = ((ProcessDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessID {
                get {
                    return ((int)(this[this.tableProcess.ProcessIDColumn]));
                }
                set {
                    this[this.tableProcess.ProcessIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProcess.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableProcess.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.IndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcp {
                get {
                    try {
                        return ((bool)(this[this.tableProcess.IsCcpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCcp\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.IsCcpColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CcpNumber {
                get {
                    try {
                        return ((string)(this[this.tableProcess.CcpNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CcpNumber\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.CcpNumberColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tableProcess.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.RemoteIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemotePlanTypeID {
                get {
                    try {
                        return ((int)(this[this.tableProcess.RemotePlanTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemotePlanTypeID\' in table \'Process\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcess.RemotePlanTypeIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcpNumberNull() {
                return this.IsNull(this.tableProcess.CcpNumberColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCcpNumberNull() {
                this[this.tableProcess.CcpNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardRow[] GetProcessHazardRows() {
                if ((this.Table.ChildRelations["FK_Process_ProcessHazard"] == null)) {
                    return new ProcessHazardRow[0];
                }
                else {
                    return ((ProcessHazardRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Process_ProcessHazard"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessRow[] GetProcessHazardProcessRows() {
                if ((this.Table.ChildRelations["FK_Process_ProcessHazardProcess"] == null)) {
                    return new ProcessHazardProcessRow[0];
                }
                else {
                    return ((ProcessHazardProcessRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Process_ProcessHazardProcess"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductHazardProcessRow[] GetProductHazardProcessRows() {
                if ((this.Table.ChildRelations["FK_Process_ProductHazardProcess"] == null)) {
                    return new ProductHazardProcessRow[0];
                }
                else {
                    return ((ProductHazardProcessRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Process_ProductHazardProcess"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow[] GetShapeRows() {
                if ((this.Table.ChildRelations["FK_Process_Shape"] == null)) {
                    return new ShapeRow[0];
                }
                else {
                    return ((ShapeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Process_Shape"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessProductRow[] GetProcessProductRows() {
                if ((this.Table.ChildRelations["FK_Process_ProcessProduct"] == null)) {
                    return new ProcessProductRow[0];
                }
                else {
                    return ((ProcessProductRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Process_ProcessProduct"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardRow : global::System.Data.DataRow {
            
            private ProcessHazardDataTable tableProcessHazard;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazard = ((ProcessHazardDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HazardID {
                get {
                    return ((int)(this[this.tableProcessHazard.HazardIDColumn]));
                }
                set {
                    this[this.tableProcessHazard.HazardIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableProcessHazard.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ProcessHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessHazard.TypeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessIndex {
                get {
                    try {
                        return ((int)(this[this.tableProcessHazard.ProcessIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcessIndex\' in table \'ProcessHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessHazard.ProcessIndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ProcessIsCcp {
                get {
                    try {
                        return ((bool)(this[this.tableProcessHazard.ProcessIsCcpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcessIsCcp\' in table \'ProcessHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessHazard.ProcessIsCcpColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuestion2DescriptionNull() {
                return this.IsNull(this.tableProcessHazard.Question2DescriptionColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow ProcessRow {
                get {
                    return ((ProcessRow)(this.GetParentRow(this.Table.ParentRelations["FK_Process_ProcessHazard"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Process_ProcessHazard"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardPathogenRow[] GetProcessHazardPathogenRows() {
                if ((this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardPathogen"] == null)) {
                    return new ProcessHazardPathogenRow[0];
                }
                else {
                    return ((ProcessHazardPathogenRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardPathogen"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessRow[] GetProcessHazardProcessRows() {
                if ((this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardProcess"] == null)) {
                    return new ProcessHazardProcessRow[0];
                }
                else {
                    return ((ProcessHazardProcessRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardProcess"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardWrittenProgramRow[] GetProcessHazardWrittenProgramRows() {
                if ((this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardWrittenProgram"] == null)) {
                    return new ProcessHazardWrittenProgramRow[0];
                }
                else {
                    return ((ProcessHazardWrittenProgramRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardWrittenProgram"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardQuestion1MeasureRow[] GetProcessHazardQuestion1MeasureRows() {
                if ((this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardQuestion1Measure"] == null)) {
                    return new ProcessHazardQuestion1MeasureRow[0];
                }
                else {
                    return ((ProcessHazardQuestion1MeasureRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardQuestion1Measure"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessHazardProcessControlRow[] GetProcessHazardProcessControlRows() {
                if ((this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardProcessControl"] == null)) {
                    return new ProcessHazardProcessControlRow[0];
                }
                else {
                    return ((ProcessHazardProcessControlRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ProcessHazard_ProcessHazardProcessControl"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardPathogenRow : global::System.Data.DataRow {
            
            private ProcessHazardPathogenDataTable tableProcessHazardPathogen;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardPathogenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazardPathogen = ((ProcessHazardPathogenDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PathogenRow PathogenRow {
                get {
                    return ((PathogenRow)(this.GetParentRow(this.Table.ParentRelations["FK_Pathogen_ProcessHazardPathogen"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Pathogen_ProcessHazardPathogen"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductHazardPathogenRow : global::System.Data.DataRow {
            
            private ProductHazardPathogenDataTable tableProductHazardPathogen;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardPathogenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductHazardPathogen = ((ProductHazardPathogenDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PathogenID {
                get {
                    try {
                        return ((int)(this[this.tableProductHazardPathogen.PathogenIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PathogenID\' in table \'ProductHazardPathogen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazardPathogen.PathogenIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PathogenRow PathogenRow {
                get {
                    return ((PathogenRow)(this.GetParentRow(this.Table.ParentRelations["FK_Pathogen_ProductHazardPathogen"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Pathogen_ProductHazardPathogen"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardProcessRow : global::System.Data.DataRow {
            
            private ProcessHazardProcessDataTable tableProcessHazardProcess;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardProcessRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazardProcess = ((ProcessHazardProcessDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow ProcessRow {
                get {
                    return ((ProcessRow)(this.GetParentRow(this.Table.ParentRelations["FK_Process_ProcessHazardProcess"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Process_ProcessHazardProcess"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductHazardProcessRow : global::System.Data.DataRow {
            
            private ProductHazardProcessDataTable tableProductHazardProcess;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardProcessRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductHazardProcess = ((ProductHazardProcessDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessID {
                get {
                    try {
                        return ((int)(this[this.tableProductHazardProcess.ProcessIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcessID\' in table \'ProductHazardProcess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazardProcess.ProcessIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow ProcessRow {
                get {
                    return ((ProcessRow)(this.GetParentRow(this.Table.ParentRelations["FK_Process_ProductHazardProcess"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Process_ProductHazardProcess"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardWrittenProgramRow : global::System.Data.DataRow {
            
            private ProcessHazardWrittenProgramDataTable tableProcessHazardWrittenProgram;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardWrittenProgramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazardWrittenProgram = ((ProcessHazardWrittenProgramDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrittenProgramRow WrittenProgramRow {
                get {
                    return ((WrittenProgramRow)(this.GetParentRow(this.Table.ParentRelations["FK_WrittenProgram_ProcessHazardWrittenProgram"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_WrittenProgram_ProcessHazardWrittenProgram"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductHazardWrittenProgramRow : global::System.Data.DataRow {
            
            private ProductHazardWrittenProgramDataTable tableProductHazardWrittenProgram;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardWrittenProgramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductHazardWrittenProgram = ((ProductHazardWrittenProgramDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WrittenProgramID {
                get {
                    try {
                        return ((int)(this[this.tableProductHazardWrittenProgram.WrittenProgramIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WrittenProgramID\' in table \'ProductHazardWrittenProgram\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazardWrittenProgram.WrittenProgramIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrittenProgramRow WrittenProgramRow {
                get {
                    return ((WrittenProgramRow)(this.GetParentRow(this.Table.ParentRelations["FK_WrittenProgram_ProductHazardWrittenProgram"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_WrittenProgram_ProductHazardWrittenProgram"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupedProductHazardRow : global::System.Data.DataRow {
            
            private GroupedProductHazardDataTable tableGroupedProductHazard;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupedProductHazard = ((GroupedProductHazardDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    try {
                        return ((int)(this[this.tableGroupedProductHazard.CategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryID\' in table \'GroupedProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupedProductHazard.CategoryIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HazardType {
                get {
                    try {
                        return ((int)(this[this.tableGroupedProductHazard.HazardTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HazardType\' in table \'GroupedProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupedProductHazard.HazardTypeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryIndex {
                get {
                    try {
                        return ((int)(this[this.tableGroupedProductHazard.CategoryIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryIndex\' in table \'GroupedProductHazard\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupedProductHazard.CategoryIndexColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DiagramPageRow : global::System.Data.DataRow {
            
            private DiagramPageDataTable tableDiagramPage;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DiagramPageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDiagramPage = ((DiagramPageDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DiagramPageID {
                get {
                    return ((int)(this[this.tableDiagramPage.DiagramPageIDColumn]));
                }
                set {
                    this[this.tableDiagramPage.DiagramPageIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDiagramPage.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableDiagramPage.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.IndexColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Width {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.WidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Width\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.WidthColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.HeightColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarginLeft {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.MarginLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginLeft\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.MarginLeftColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarginTop {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.MarginTopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginTop\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.MarginTopColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarginRight {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.MarginRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginRight\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.MarginRightColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarginBottom {
                get {
                    try {
                        return ((double)(this[this.tableDiagramPage.MarginBottomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginBottom\' in table \'DiagramPage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDiagramPage.MarginBottomColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow[] GetShapeRows() {
                if ((this.Table.ChildRelations["FK_DiagramPage_Shape"] == null)) {
                    return new ShapeRow[0];
                }
                else {
                    return ((ShapeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DiagramPage_Shape"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionRow[] GetConnectionRows() {
                if ((this.Table.ChildRelations["FK_DiagramPage_Connection"] == null)) {
                    return new ConnectionRow[0];
                }
                else {
                    return ((ConnectionRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DiagramPage_Connection"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ShapeRow : global::System.Data.DataRow {
            
            private ShapeDataTable tableShape;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShapeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShape = ((ShapeDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShapeID {
                get {
                    return ((int)(this[this.tableShape.ShapeIDColumn]));
                }
                set {
                    this[this.tableShape.ShapeIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessID {
                get {
                    try {
                        return ((int)(this[this.tableShape.ProcessIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcessID\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.ProcessIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableShape.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.TextColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X {
                get {
                    try {
                        return ((double)(this[this.tableShape.XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.XColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Y {
                get {
                    try {
                        return ((double)(this[this.tableShape.YColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Y\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.YColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Width {
                get {
                    try {
                        return ((double)(this[this.tableShape.WidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Width\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.WidthColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableShape.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'Shape\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShape.HeightColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessIDNull() {
                return this.IsNull(this.tableShape.ProcessIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessRow ProcessRow {
                get {
                    return ((ProcessRow)(this.GetParentRow(this.Table.ParentRelations["FK_Process_Shape"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Process_Shape"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiagramPageRow DiagramPageRow {
                get {
                    return ((DiagramPageRow)(this.GetParentRow(this.Table.ParentRelations["FK_DiagramPage_Shape"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DiagramPage_Shape"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapePropertyRow[] GetShapePropertyRows() {
                if ((this.Table.ChildRelations["FK_Shape_ShapeProperty"] == null)) {
                    return new ShapePropertyRow[0];
                }
                else {
                    return ((ShapePropertyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Shape_ShapeProperty"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessProductRow : global::System.Data.DataRow {
            
            private ProcessProductDataTable tableProcessProduct;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessProductRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessProduct = ((ProcessProductDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Question1MeasureRow : global::System.Data.DataRow {
            
            private Question1MeasureDataTable tableQuestion1Measure;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Question1MeasureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQuestion1Measure = ((Question1MeasureDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableQuestion1Measure.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Question1Measure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestion1Measure.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tableQuestion1Measure.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'Question1Measure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestion1Measure.RemoteIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ConsiderTransport {
                get {
                    try {
                        return ((bool)(this[this.tableQuestion1Measure.ConsiderTransportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsiderTransport\' in table \'Question1Measure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestion1Measure.ConsiderTransportColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductHazardQuestion1MeasureRow : global::System.Data.DataRow {
            
            private ProductHazardQuestion1MeasureDataTable tableProductHazardQuestion1Measure;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductHazardQuestion1MeasureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductHazardQuestion1Measure = ((ProductHazardQuestion1MeasureDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Question1MeasureID {
                get {
                    try {
                        return ((int)(this[this.tableProductHazardQuestion1Measure.Question1MeasureIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question1MeasureID\' in table \'ProductHazardQuestion1Measure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductHazardQuestion1Measure.Question1MeasureIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Question1MeasureRow Question1MeasureRow {
                get {
                    return ((Question1MeasureRow)(this.GetParentRow(this.Table.ParentRelations["FK_Question1Measure_ProductHazardQuestion1Measure"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Question1Measure_ProductHazardQuestion1Measure"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardQuestion1MeasureRow : global::System.Data.DataRow {
            
            private ProcessHazardQuestion1MeasureDataTable tableProcessHazardQuestion1Measure;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardQuestion1MeasureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazardQuestion1Measure = ((ProcessHazardQuestion1MeasureDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Question1MeasureRow Question1MeasureRow {
                get {
                    return ((Question1MeasureRow)(this.GetParentRow(this.Table.ParentRelations["FK_Question1Measure_ProcessHazardQuestion1Measure"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Question1Measure_ProcessHazardQuestion1Measure"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConnectionRow : global::System.Data.DataRow {
            
            private ConnectionDataTable tableConnection;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConnection = ((ConnectionDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConnectionID {
                get {
                    return ((int)(this[this.tableConnection.ConnectionIDColumn]));
                }
                set {
                    this[this.tableConnection.ConnectionIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StartEdge {
                get {
                    try {
                        return ((int)(this[this.tableConnection.StartEdgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartEdge\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.StartEdgeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StartPercent {
                get {
                    try {
                        return ((double)(this[this.tableConnection.StartPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartPercent\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.StartPercentColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StartLocationX {
                get {
                    try {
                        return ((double)(this[this.tableConnection.StartLocationXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartLocationX\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.StartLocationXColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StartLocationY {
                get {
                    try {
                        return ((double)(this[this.tableConnection.StartLocationYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartLocationY\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.StartLocationYColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndEdge {
                get {
                    try {
                        return ((int)(this[this.tableConnection.EndEdgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndEdge\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.EndEdgeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EndPercent {
                get {
                    try {
                        return ((double)(this[this.tableConnection.EndPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndPercent\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.EndPercentColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EndLocationX {
                get {
                    try {
                        return ((double)(this[this.tableConnection.EndLocationXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndLocationX\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.EndLocationXColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EndLocationY {
                get {
                    try {
                        return ((double)(this[this.tableConnection.EndLocationYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndLocationY\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.EndLocationYColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArrowDirection {
                get {
                    try {
                        return ((int)(this[this.tableConnection.ArrowDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrowDirection\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.ArrowDirectionColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ArrowAngle {
                get {
                    try {
                        return ((double)(this[this.tableConnection.ArrowAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrowAngle\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.ArrowAngleColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ArrowLength {
                get {
                    try {
                        return ((double)(this[this.tableConnection.ArrowLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrowLength\' in table \'Connection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnection.ArrowLengthColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartShapeIDNull() {
                return this.IsNull(this.tableConnection.StartShapeIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndShapeIDNull() {
                return this.IsNull(this.tableConnection.EndShapeIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrowDirectionNull() {
                return this.IsNull(this.tableConnection.ArrowDirectionColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrowAngleNull() {
                return this.IsNull(this.tableConnection.ArrowAngleColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrowLengthNull() {
                return this.IsNull(this.tableConnection.ArrowLengthColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiagramPageRow DiagramPageRow {
                get {
                    return ((DiagramPageRow)(this.GetParentRow(this.Table.ParentRelations["FK_DiagramPage_Connection"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DiagramPage_Connection"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow EndShapeRow {
                get {
                    return ((ShapeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Shape_Connection_End"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Shape_Connection_End"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow StartShapeRow {
                get {
                    return ((ShapeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Shape_Connection_Start"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Shape_Connection_Start"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPointRow[] GetConnectionPointRows() {
                if ((this.Table.ChildRelations["FK_Connection_ConnectionPoint"] == null)) {
                    return new ConnectionPointRow[0];
                }
                else {
                    return ((ConnectionPointRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Connection_ConnectionPoint"])));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionPropertyRow[] GetConnectionPropertyRows() {
                if ((this.Table.ChildRelations["FK_Connection_ConnectionProperty"] == null)) {
                    return new ConnectionPropertyRow[0];
                }
                else {
                    return ((ConnectionPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Connection_ConnectionProperty"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConnectionPointRow : global::System.Data.DataRow {
            
            private ConnectionPointDataTable tableConnectionPoint;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionPointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConnectionPoint = ((ConnectionPointDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X {
                get {
                    try {
                        return ((double)(this[this.tableConnectionPoint.XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X\' in table \'ConnectionPoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnectionPoint.XColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Y {
                get {
                    try {
                        return ((double)(this[this.tableConnectionPoint.YColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Y\' in table \'ConnectionPoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConnectionPoint.YColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXNull() {
                return this.IsNull(this.tableConnectionPoint.XColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYNull() {
                return this.IsNull(this.tableConnectionPoint.YColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PlanTypeRow : global::System.Data.DataRow {
            
            private PlanTypeDataTable tablePlanType;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlanTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlanType = ((PlanTypeDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePlanType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'PlanType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlanType.NameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ConsiderTransport {
                get {
                    try {
                        return ((bool)(this[this.tablePlanType.ConsiderTransportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsiderTransport\' in table \'PlanType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlanType.ConsiderTransportColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemoteID {
                get {
                    try {
                        return ((int)(this[this.tablePlanType.RemoteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteID\' in table \'PlanType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlanType.RemoteIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConnectionPropertyRow : global::System.Data.DataRow {
            
            private ConnectionPropertyDataTable tableConnectionProperty;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConnectionProperty = ((ConnectionPropertyDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionRow ConnectionRow {
                get {
                    return ((ConnectionRow)(this.GetParentRow(this.Table.ParentRelations["FK_Connection_ConnectionProperty"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Connection_ConnectionProperty"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupedProductHazardReferenceRow : global::System.Data.DataRow {
            
            private GroupedProductHazardReferenceDataTable tableGroupedProductHazardReference;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedProductHazardReferenceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupedProductHazardReference = ((GroupedProductHazardReferenceDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupedProductHazardRow GroupedProductHazardRow {
                get {
                    return ((GroupedProductHazardRow)(this.GetParentRow(this.Table.ParentRelations["FK_GroupedProductHazard_GroupedProductHazardReference"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_GroupedProductHazard_GroupedProductHazardReference"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ShapePropertyRow : global::System.Data.DataRow {
            
            private ShapePropertyDataTable tableShapeProperty;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShapePropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShapeProperty = ((ShapePropertyDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShapeRow ShapeRow {
                get {
                    return ((ShapeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Shape_ShapeProperty"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Shape_ShapeProperty"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ChangeRow : global::System.Data.DataRow {
            
            private ChangeDataTable tableChange;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChange = ((ChangeDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TableName {
                get {
                    try {
                        return ((string)(this[this.tableChange.TableNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableName\' in table \'Change\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChange.TableNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowID {
                get {
                    try {
                        return ((int)(this[this.tableChange.RowIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowID\' in table \'Change\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChange.RowIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Action {
                get {
                    try {
                        return ((int)(this[this.tableChange.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Action\' in table \'Change\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChange.ActionColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RowData {
                get {
                    try {
                        return ((string)(this[this.tableChange.RowDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowData\' in table \'Change\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableChange.RowDataColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RevisionRow RevisionRow {
                get {
                    return ((RevisionRow)(this.GetParentRow(this.Table.ParentRelations["FK_Revision_Change"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Revision_Change"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RevisionRow : global::System.Data.DataRow {
            
            private RevisionDataTable tableRevision;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RevisionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRevision = ((RevisionDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Revision {
                get {
                    return ((int)(this[this.tableRevision.RevisionColumn]));
                }
                set {
                    this[this.tableRevision.RevisionColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChangeRow[] GetChangeRows() {
                if ((this.Table.ChildRelations["FK_Revision_Change"] == null)) {
                    return new ChangeRow[0];
                }
                else {
                    return ((ChangeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Revision_Change"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessControlRow : global::System.Data.DataRow {
            
            private ProcessControlDataTable tableProcessControl;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessControlRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessControl = ((ProcessControlDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessHazardProcessControlRow : global::System.Data.DataRow {
            
            private ProcessHazardProcessControlDataTable tableProcessHazardProcessControl;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessHazardProcessControlRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessHazardProcessControl = ((ProcessHazardProcessControlDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
