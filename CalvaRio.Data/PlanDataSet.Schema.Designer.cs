#pragma warning disable 1591

namespace CalvaRio.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PlanDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PlanDataSet : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "PlanDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PlanDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePlan = new PlanDataTable();
            base.Tables.Add(this.tablePlan);
            this.tableForm1 = new Form1DataTable(false);
            base.Tables.Add(this.tableForm1);
            this.tableProcedure = new ProcedureDataTable();
            base.Tables.Add(this.tableProcedure);
            this.tableWrittenProgram = new WrittenProgramDataTable(false);
            base.Tables.Add(this.tableWrittenProgram);
            this.tableWhom = new WhomDataTable();
            base.Tables.Add(this.tableWhom);
            this.tableCategory = new CategoryDataTable(false);
            base.Tables.Add(this.tableCategory);
            this.tableProduct = new ProductDataTable(false);
            base.Tables.Add(this.tableProduct);
            this.tableProductHazard = new ProductHazardDataTable(false);
            base.Tables.Add(this.tableProductHazard);
            this.tablePathogen = new PathogenDataTable(false);
            base.Tables.Add(this.tablePathogen);
            this.tableProcess = new ProcessDataTable(false);
            base.Tables.Add(this.tableProcess);
            this.tableProcessHazard = new ProcessHazardDataTable(false);
            base.Tables.Add(this.tableProcessHazard);
            this.tableProcessHazardPathogen = new ProcessHazardPathogenDataTable(false);
            base.Tables.Add(this.tableProcessHazardPathogen);
            this.tableProductHazardPathogen = new ProductHazardPathogenDataTable(false);
            base.Tables.Add(this.tableProductHazardPathogen);
            this.tableProcessHazardProcess = new ProcessHazardProcessDataTable(false);
            base.Tables.Add(this.tableProcessHazardProcess);
            this.tableProductHazardProcess = new ProductHazardProcessDataTable(false);
            base.Tables.Add(this.tableProductHazardProcess);
            this.tableProcessHazardWrittenProgram = new ProcessHazardWrittenProgramDataTable(false);
            base.Tables.Add(this.tableProcessHazardWrittenProgram);
            this.tableProductHazardWrittenProgram = new ProductHazardWrittenProgramDataTable(false);
            base.Tables.Add(this.tableProductHazardWrittenProgram);
            this.tableGroupedProductHazard = new GroupedProductHazardDataTable(false);
            base.Tables.Add(this.tableGroupedProductHazard);
            this.tableDiagramPage = new DiagramPageDataTable();
            base.Tables.Add(this.tableDiagramPage);
            this.tableShape = new ShapeDataTable(false);
            base.Tables.Add(this.tableShape);
            this.tableProcessProduct = new ProcessProductDataTable(false);
            base.Tables.Add(this.tableProcessProduct);
            this.tableQuestion1Measure = new Question1MeasureDataTable(false);
            base.Tables.Add(this.tableQuestion1Measure);
            this.tableProductHazardQuestion1Measure = new ProductHazardQuestion1MeasureDataTable(false);
            base.Tables.Add(this.tableProductHazardQuestion1Measure);
            this.tableProcessHazardQuestion1Measure = new ProcessHazardQuestion1MeasureDataTable(false);
            base.Tables.Add(this.tableProcessHazardQuestion1Measure);
            this.tableConnection = new ConnectionDataTable();
            base.Tables.Add(this.tableConnection);
            this.tableConnectionPoint = new ConnectionPointDataTable();
            base.Tables.Add(this.tableConnectionPoint);
            this.tablePlanType = new PlanTypeDataTable(false);
            base.Tables.Add(this.tablePlanType);
            this.tableConnectionProperty = new ConnectionPropertyDataTable();
            base.Tables.Add(this.tableConnectionProperty);
            this.tableGroupedProductHazardReference = new GroupedProductHazardReferenceDataTable(false);
            base.Tables.Add(this.tableGroupedProductHazardReference);
            this.tableShapeProperty = new ShapePropertyDataTable();
            base.Tables.Add(this.tableShapeProperty);
            this.tableChange = new ChangeDataTable();
            base.Tables.Add(this.tableChange);
            this.tableRevision = new RevisionDataTable();
            base.Tables.Add(this.tableRevision);
            this.tableProcessControl = new ProcessControlDataTable(false);
            base.Tables.Add(this.tableProcessControl);
            this.tableProcessHazardProcessControl = new ProcessHazardProcessControlDataTable();
            base.Tables.Add(this.tableProcessHazardProcessControl);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_WrittenProgram_Whom", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWhom.WrittenProgramIDColumn});
            this.tableWhom.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Product_Product", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.LinkedProductIDColumn});
            this.tableProduct.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.SetNull;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Category_Product", new global::System.Data.DataColumn[] {
                        this.tableCategory.CategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.CategoryIDColumn});
            this.tableProduct.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_ProductHazard", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazard.LinkedHazardIDColumn});
            this.tableProductHazard.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.SetNull;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Product_ProductHazard", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazard.ProductIDColumn});
            this.tableProductHazard.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Process_ProcessHazard", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.ProcessIDColumn});
            this.tableProcessHazard.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessHazard_ProcessHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardPathogen.HazardIDColumn});
            this.tableProcessHazardPathogen.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Pathogen_ProcessHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tablePathogen.PathogenIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardPathogen.PathogenIDColumn});
            this.tableProcessHazardPathogen.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_ProductHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardPathogen.HazardIDColumn});
            this.tableProductHazardPathogen.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Pathogen_ProductHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tablePathogen.PathogenIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardPathogen.PathogenIDColumn});
            this.tableProductHazardPathogen.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Process_ProcessHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcess.ProcessIDColumn});
            this.tableProcessHazardProcess.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessHazard_ProcessHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcess.HazardIDColumn});
            this.tableProcessHazardProcess.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_ProductHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardProcess.HazardIDColumn});
            this.tableProductHazardProcess.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Process_ProductHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardProcess.ProcessIDColumn});
            this.tableProductHazardProcess.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessHazard_ProcessHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardWrittenProgram.HazardIDColumn});
            this.tableProcessHazardWrittenProgram.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_WrittenProgram_ProcessHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardWrittenProgram.WrittenProgramIDColumn});
            this.tableProcessHazardWrittenProgram.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_ProductHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardWrittenProgram.HazardIDColumn});
            this.tableProductHazardWrittenProgram.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_WrittenProgram_ProductHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardWrittenProgram.WrittenProgramIDColumn});
            this.tableProductHazardWrittenProgram.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Category_GroupedProductHazard", new global::System.Data.DataColumn[] {
                        this.tableCategory.CategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazard.CategoryIDColumn});
            this.tableGroupedProductHazard.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Process_Shape", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShape.ProcessIDColumn});
            this.tableShape.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.SetNull;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_DiagramPage_Shape", new global::System.Data.DataColumn[] {
                        this.tableDiagramPage.DiagramPageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShape.DiagramPageIDColumn});
            this.tableShape.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Process_ProcessProduct", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessProduct.ProcessIDColumn});
            this.tableProcessProduct.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Product_ProcessProduct", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessProduct.ProductIDColumn});
            this.tableProcessProduct.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Question1Measure_ProductHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableQuestion1Measure.Question1MeasureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardQuestion1Measure.Question1MeasureIDColumn});
            this.tableProductHazardQuestion1Measure.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_ProductHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardQuestion1Measure.HazardIDColumn});
            this.tableProductHazardQuestion1Measure.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Question1Measure_ProcessHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableQuestion1Measure.Question1MeasureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardQuestion1Measure.Question1MeasureIDColumn});
            this.tableProcessHazardQuestion1Measure.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessHazard_ProcessHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardQuestion1Measure.HazardIDColumn});
            this.tableProcessHazardQuestion1Measure.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_DiagramPage_Connection", new global::System.Data.DataColumn[] {
                        this.tableDiagramPage.DiagramPageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.DiagramPageIDColumn});
            this.tableConnection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Shape_Connection_End", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.EndShapeIDColumn});
            this.tableConnection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.SetNull;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Shape_Connection_Start", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.StartShapeIDColumn});
            this.tableConnection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.SetNull;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Connection_ConnectionPoint", new global::System.Data.DataColumn[] {
                        this.tableConnection.ConnectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnectionPoint.ConnectionIDColumn});
            this.tableConnectionPoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Connection_ConnectionProperty", new global::System.Data.DataColumn[] {
                        this.tableConnection.ConnectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnectionProperty.ConnectionIDColumn});
            this.tableConnectionProperty.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_GroupedProductHazard_GroupedProductHazardReference", new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazard.GroupedProductHazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazardReference.GroupedProductHazardIDColumn});
            this.tableGroupedProductHazardReference.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProductHazard_GroupedProductHazardReference", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazardReference.HazardIDColumn});
            this.tableGroupedProductHazardReference.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Shape_ShapeProperty", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShapeProperty.ShapeIDColumn});
            this.tableShapeProperty.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Revision_Change", new global::System.Data.DataColumn[] {
                        this.tableRevision.RevisionColumn}, new global::System.Data.DataColumn[] {
                        this.tableChange.RevisionColumn});
            this.tableChange.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessHazard_ProcessHazardProcessControl", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcessControl.HazardIDColumn});
            this.tableProcessHazardProcessControl.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ProcessControl_ProcessHazardProcessControl", new global::System.Data.DataColumn[] {
                        this.tableProcessControl.ProcessControlIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcessControl.ProcessControlIDColumn});
            this.tableProcessHazardProcessControl.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_WrittenProgram_Whom = new global::System.Data.DataRelation("FK_WrittenProgram_Whom", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWhom.WrittenProgramIDColumn}, false);
            this.Relations.Add(this.relationFK_WrittenProgram_Whom);
            this.relationFK_Product_Product = new global::System.Data.DataRelation("FK_Product_Product", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.LinkedProductIDColumn}, false);
            this.Relations.Add(this.relationFK_Product_Product);
            this.relationFK_Category_Product = new global::System.Data.DataRelation("FK_Category_Product", new global::System.Data.DataColumn[] {
                        this.tableCategory.CategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.CategoryIDColumn}, false);
            this.Relations.Add(this.relationFK_Category_Product);
            this.relationFK_ProductHazard_ProductHazard = new global::System.Data.DataRelation("FK_ProductHazard_ProductHazard", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazard.LinkedHazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_ProductHazard);
            this.relationFK_Product_ProductHazard = new global::System.Data.DataRelation("FK_Product_ProductHazard", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazard.ProductIDColumn}, false);
            this.Relations.Add(this.relationFK_Product_ProductHazard);
            this.relationFK_Process_ProcessHazard = new global::System.Data.DataRelation("FK_Process_ProcessHazard", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.ProcessIDColumn}, false);
            this.Relations.Add(this.relationFK_Process_ProcessHazard);
            this.relationFK_ProcessHazard_ProcessHazardPathogen = new global::System.Data.DataRelation("FK_ProcessHazard_ProcessHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardPathogen.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessHazard_ProcessHazardPathogen);
            this.relationFK_Pathogen_ProcessHazardPathogen = new global::System.Data.DataRelation("FK_Pathogen_ProcessHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tablePathogen.PathogenIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardPathogen.PathogenIDColumn}, false);
            this.Relations.Add(this.relationFK_Pathogen_ProcessHazardPathogen);
            this.relationFK_ProductHazard_ProductHazardPathogen = new global::System.Data.DataRelation("FK_ProductHazard_ProductHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardPathogen.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_ProductHazardPathogen);
            this.relationFK_Pathogen_ProductHazardPathogen = new global::System.Data.DataRelation("FK_Pathogen_ProductHazardPathogen", new global::System.Data.DataColumn[] {
                        this.tablePathogen.PathogenIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardPathogen.PathogenIDColumn}, false);
            this.Relations.Add(this.relationFK_Pathogen_ProductHazardPathogen);
            this.relationFK_Process_ProcessHazardProcess = new global::System.Data.DataRelation("FK_Process_ProcessHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcess.ProcessIDColumn}, false);
            this.Relations.Add(this.relationFK_Process_ProcessHazardProcess);
            this.relationFK_ProcessHazard_ProcessHazardProcess = new global::System.Data.DataRelation("FK_ProcessHazard_ProcessHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcess.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessHazard_ProcessHazardProcess);
            this.relationFK_ProductHazard_ProductHazardProcess = new global::System.Data.DataRelation("FK_ProductHazard_ProductHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardProcess.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_ProductHazardProcess);
            this.relationFK_Process_ProductHazardProcess = new global::System.Data.DataRelation("FK_Process_ProductHazardProcess", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardProcess.ProcessIDColumn}, false);
            this.Relations.Add(this.relationFK_Process_ProductHazardProcess);
            this.relationFK_ProcessHazard_ProcessHazardWrittenProgram = new global::System.Data.DataRelation("FK_ProcessHazard_ProcessHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardWrittenProgram.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessHazard_ProcessHazardWrittenProgram);
            this.relationFK_WrittenProgram_ProcessHazardWrittenProgram = new global::System.Data.DataRelation("FK_WrittenProgram_ProcessHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardWrittenProgram.WrittenProgramIDColumn}, false);
            this.Relations.Add(this.relationFK_WrittenProgram_ProcessHazardWrittenProgram);
            this.relationFK_ProductHazard_ProductHazardWrittenProgram = new global::System.Data.DataRelation("FK_ProductHazard_ProductHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardWrittenProgram.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_ProductHazardWrittenProgram);
            this.relationFK_WrittenProgram_ProductHazardWrittenProgram = new global::System.Data.DataRelation("FK_WrittenProgram_ProductHazardWrittenProgram", new global::System.Data.DataColumn[] {
                        this.tableWrittenProgram.WrittenProgramIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardWrittenProgram.WrittenProgramIDColumn}, false);
            this.Relations.Add(this.relationFK_WrittenProgram_ProductHazardWrittenProgram);
            this.relationFK_Category_GroupedProductHazard = new global::System.Data.DataRelation("FK_Category_GroupedProductHazard", new global::System.Data.DataColumn[] {
                        this.tableCategory.CategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazard.CategoryIDColumn}, false);
            this.Relations.Add(this.relationFK_Category_GroupedProductHazard);
            this.relationFK_Process_Shape = new global::System.Data.DataRelation("FK_Process_Shape", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShape.ProcessIDColumn}, false);
            this.Relations.Add(this.relationFK_Process_Shape);
            this.relationFK_DiagramPage_Shape = new global::System.Data.DataRelation("FK_DiagramPage_Shape", new global::System.Data.DataColumn[] {
                        this.tableDiagramPage.DiagramPageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShape.DiagramPageIDColumn}, false);
            this.Relations.Add(this.relationFK_DiagramPage_Shape);
            this.relationFK_Process_ProcessProduct = new global::System.Data.DataRelation("FK_Process_ProcessProduct", new global::System.Data.DataColumn[] {
                        this.tableProcess.ProcessIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessProduct.ProcessIDColumn}, false);
            this.Relations.Add(this.relationFK_Process_ProcessProduct);
            this.relationFK_Product_ProcessProduct = new global::System.Data.DataRelation("FK_Product_ProcessProduct", new global::System.Data.DataColumn[] {
                        this.tableProduct.ProductIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessProduct.ProductIDColumn}, false);
            this.Relations.Add(this.relationFK_Product_ProcessProduct);
            this.relationFK_Question1Measure_ProductHazardQuestion1Measure = new global::System.Data.DataRelation("FK_Question1Measure_ProductHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableQuestion1Measure.Question1MeasureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardQuestion1Measure.Question1MeasureIDColumn}, false);
            this.Relations.Add(this.relationFK_Question1Measure_ProductHazardQuestion1Measure);
            this.relationFK_ProductHazard_ProductHazardQuestion1Measure = new global::System.Data.DataRelation("FK_ProductHazard_ProductHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductHazardQuestion1Measure.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_ProductHazardQuestion1Measure);
            this.relationFK_Question1Measure_ProcessHazardQuestion1Measure = new global::System.Data.DataRelation("FK_Question1Measure_ProcessHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableQuestion1Measure.Question1MeasureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardQuestion1Measure.Question1MeasureIDColumn}, false);
            this.Relations.Add(this.relationFK_Question1Measure_ProcessHazardQuestion1Measure);
            this.relationFK_ProcessHazard_ProcessHazardQuestion1Measure = new global::System.Data.DataRelation("FK_ProcessHazard_ProcessHazardQuestion1Measure", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardQuestion1Measure.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessHazard_ProcessHazardQuestion1Measure);
            this.relationFK_DiagramPage_Connection = new global::System.Data.DataRelation("FK_DiagramPage_Connection", new global::System.Data.DataColumn[] {
                        this.tableDiagramPage.DiagramPageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.DiagramPageIDColumn}, false);
            this.Relations.Add(this.relationFK_DiagramPage_Connection);
            this.relationFK_Shape_Connection_End = new global::System.Data.DataRelation("FK_Shape_Connection_End", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.EndShapeIDColumn}, false);
            this.Relations.Add(this.relationFK_Shape_Connection_End);
            this.relationFK_Shape_Connection_Start = new global::System.Data.DataRelation("FK_Shape_Connection_Start", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnection.StartShapeIDColumn}, false);
            this.Relations.Add(this.relationFK_Shape_Connection_Start);
            this.relationFK_Connection_ConnectionPoint = new global::System.Data.DataRelation("FK_Connection_ConnectionPoint", new global::System.Data.DataColumn[] {
                        this.tableConnection.ConnectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnectionPoint.ConnectionIDColumn}, false);
            this.Relations.Add(this.relationFK_Connection_ConnectionPoint);
            this.relationFK_Connection_ConnectionProperty = new global::System.Data.DataRelation("FK_Connection_ConnectionProperty", new global::System.Data.DataColumn[] {
                        this.tableConnection.ConnectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableConnectionProperty.ConnectionIDColumn}, false);
            this.Relations.Add(this.relationFK_Connection_ConnectionProperty);
            this.relationFK_GroupedProductHazard_GroupedProductHazardReference = new global::System.Data.DataRelation("FK_GroupedProductHazard_GroupedProductHazardReference", new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazard.GroupedProductHazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazardReference.GroupedProductHazardIDColumn}, false);
            this.Relations.Add(this.relationFK_GroupedProductHazard_GroupedProductHazardReference);
            this.relationFK_ProductHazard_GroupedProductHazardReference = new global::System.Data.DataRelation("FK_ProductHazard_GroupedProductHazardReference", new global::System.Data.DataColumn[] {
                        this.tableProductHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupedProductHazardReference.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProductHazard_GroupedProductHazardReference);
            this.relationFK_Shape_ShapeProperty = new global::System.Data.DataRelation("FK_Shape_ShapeProperty", new global::System.Data.DataColumn[] {
                        this.tableShape.ShapeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShapeProperty.ShapeIDColumn}, false);
            this.Relations.Add(this.relationFK_Shape_ShapeProperty);
            this.relationFK_Revision_Change = new global::System.Data.DataRelation("FK_Revision_Change", new global::System.Data.DataColumn[] {
                        this.tableRevision.RevisionColumn}, new global::System.Data.DataColumn[] {
                        this.tableChange.RevisionColumn}, false);
            this.Relations.Add(this.relationFK_Revision_Change);
            this.relationFK_ProcessHazard_ProcessHazardProcessControl = new global::System.Data.DataRelation("FK_ProcessHazard_ProcessHazardProcessControl", new global::System.Data.DataColumn[] {
                        this.tableProcessHazard.HazardIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcessControl.HazardIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessHazard_ProcessHazardProcessControl);
            this.relationFK_ProcessControl_ProcessHazardProcessControl = new global::System.Data.DataRelation("FK_ProcessControl_ProcessHazardProcessControl", new global::System.Data.DataColumn[] {
                        this.tableProcessControl.ProcessControlIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProcessHazardProcessControl.ProcessControlIDColumn}, false);
            this.Relations.Add(this.relationFK_ProcessControl_ProcessHazardProcessControl);
        }
    }
}

#pragma warning restore 1591
