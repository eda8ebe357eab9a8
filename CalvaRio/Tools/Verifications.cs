/*
 * Builds a flat list of deferred checks over a plan data set, one or more per relevant row, each
 * packaged as a Verification with a Type string taken from the plan's resources, the row (or a
 * small wrapper) in Data, and a Run delegate. Run casts its argument back to the row type,
 * inspects columns and child or parent rows at the moment it is called, and returns null on
 * success or a VerificationResult carrying a severity and a formatted message. CreateVerifications
 * concatenates the per-form builders in form order, so the list follows form order and, within a
 * form, the sort keys each builder applies. Rows are enumerated only while the list is built, so
 * rows added afterwards get no check of their own, while counts and field values are read only
 * when Run executes. Product and process hazards share two decision-tree builders reused by forms
 * 5, 6 and 7, and form 9 and form 10 pick their hazards from the same question columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CalvaRio.Common;
using CalvaRio.Data;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.API.Internal;

namespace CalvaRio.Tools
{
    /// <summary>
    /// The verifications.
    /// </summary>
    internal class Verifications
    {
        /// <summary>
        /// Create all the verifications.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>The verifications.</returns>
        public static List<Verification> CreateVerifications(Session session)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Add verifications.

            //Add form 1 verifications.
            verifications.AddRange(CreateForm1Verifications(session.Plan));

            //Add form 2 verifications.
            verifications.AddRange(CreateForm2Verifications(session.Plan));

            // Add form 3 verifications.
            verifications.AddRange(CreateForm3Verifications(session.Plan));

            // Add form 4 verifications.
            verifications.AddRange(CreateForm4Verifications(session.Plan));

            // Add form 5 verifications.
            verifications.AddRange(CreateForm5Verifications(session.Plan));

            // Add form 6 verifications.
            verifications.AddRange(CreateForm6Verifications(session.Plan));

            // Add form 7 verifications.
            verifications.AddRange(CreateForm7Verifications(session.Plan));

            // Add form 8 verifications.
            verifications.AddRange(CreateForm8Verifications(session.Plan));

            // Add form 9 verifications.
            verifications.AddRange(CreateForm9Verifications(session.Plan));

            // Add form 10 verifications.
            verifications.AddRange(CreateForm10Verifications(session.Plan));

            // Add written program verifications
            verifications.AddRange(CreateWrittenProgramVerifications(session.Plan));

            // Add procedure verifications
            verifications.AddRange(CreateProcedureVerifications(session.Plan));

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 1 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm1Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Get form 1 sections.

            var form1s = plan.Form1.OrderBy(f => f.Index);

            /////////////////////////////////////////////////////////////////
            // Process form 1 sections

            foreach (PlanDataSet.Form1Row form1 in form1s)
            {
                // Adds one check per Form1 row, visited in Index order; it fails with an Error
                // when the rich text stored in Content has no visible text, and the message is
                // formatted with the row's Name.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form1"),
                    Data = form1,
                    Run = data =>
                    {
                        // Data holds a typed Form1Row, which derives from DataRow, so this cast
                        // only widens it to allow column access by name; any argument of another
                        // type makes the cast throw InvalidCastException. IsRtfEmpty loads the RTF
                        // into a fresh DevExpress document model on each call and trims only
                        // spaces, carriage returns and line feeds, so content made of tabs alone
                        // still counts as filled.
                        System.Data.DataRow form1row = (System.Data.DataRow)data;

                        //Check the the top description is not empty.
                        if (IsRtfEmpty(form1row["Content"]))
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm1Failed,
                                form1row["Name"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// The rich edit control.
        /// </summary>
        private static DevExpress.XtraEditors.RichTextEdit RichEdit { get; set; }

        /// <summary>
        /// Determines whether the content is empty.
        /// </summary>
        /// <param name="rtf">The rtf.</param>
        /// <returns>True if the content holds no text.</returns>
        private static bool IsRtfEmpty(object rtf)
        {
            /////////////////////////////////////////////////////////////////
            // Create rich edit document.

            InternalAPI document = new InternalAPI(new DevExpress.XtraRichEdit.Model.DocumentModel());

            //Check rich edit control content.
            document.RtfText = Utils.GetDataValue(rtf).ToString();

            /////////////////////////////////////////////////////////////////////
            // Return if control content is empty.

            return string.IsNullOrEmpty(document.GetDocumentPlainTextContent().Trim(new char[] { ' ', '\r', '\n' }));
        }

        /// <summary>
        /// Create the form 2 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm2Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Sort all categories.

            var categories = plan.Category.OrderBy(category => Utils.GetInt32(category["Index"]));

            /////////////////////////////////////////////////////////////////
            // Process categories.

            foreach (PlanDataSet.CategoryRow category in categories)
            {
                // First category check: an Error when the category still carries the exact name
                // held in the NewCategory resource, meaning the user never renamed it. The message
                // shows FullName rather than Name.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form2"),
                    Data = category,
                    Run = data =>
                    {
                        //Check that it is not the default name.
                        System.Data.DataRow categoryRow = (System.Data.DataRow)data;
                        // The comparison uses string equality, which is ordinal and case
                        // sensitive, so any difference in case or an added space counts as
                        // renamed.
                        if (categoryRow["Name"].ToString() == plan.GetResource("NewCategory"))
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm2CategoryDefaultName,
                                categoryRow["FullName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                // Second category check, reported only as Information and not Error: it suggests
                // grouping an ungrouped category that holds more than five products. For example,
                // 6 products with IsGrouped false yields the hint; 5 products, or a grouped
                // category with 20, yields null.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form2"),
                    Data = category,
                    Run = data =>
                    {
                        // The untyped view is kept for the FullName lookup in the message, and the
                        // typed view below supplies IsGrouped and the child product rows.
                        System.Data.DataRow categoryRow = (System.Data.DataRow)data;
                        PlanDataSet.CategoryRow categoryDataRow = (PlanDataSet.CategoryRow)categoryRow;
                        // The product count is taken when Run executes, not when the check is
                        // built, so products added or removed in between change the outcome; the
                        // limit is strictly greater than 5.
                        if (!categoryDataRow.IsGrouped && categoryDataRow.GetProductRows().Length > 5)
                        {
                            //Return a verification information.
                            return new VerificationResult(VerificationResultType.Information,
                                string.Format(
                                VerificationResources.VerificationForm2CategoryShouldGroup,
                                categoryRow["FullName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                //Sort all product in this category.
                var products = category.GetProductRows()
                    .OrderBy(product => Utils.GetInt32(product["Index"]))
                    .ThenBy(product => Utils.GetInt32(product["CategoryIndex"]));

                //Process products.
                foreach (PlanDataSet.ProductRow product in products)
                {
                    // Per-product default-name check, built for products ordered by Index and then
                    // CategoryIndex within their category: an Error if Name still equals the
                    // NewProduct resource text, reported with FullName.
                    verifications.Add(new Verification
                    {
                        Type = plan.GetResource("Form2"),
                        Data = product,
                        Run = data =>
                        {
                            //Check that it is not the default name.
                            System.Data.DataRow productRow = (System.Data.DataRow)data;
                            // Same exact ordinal comparison as for categories; renaming the
                            // product in any way clears the error.
                            if (productRow["Name"].ToString() == plan.GetResource("NewProduct"))
                            {
                                //Return a verification error.
                                return new VerificationResult(VerificationResultType.Error,
                                    string.Format(
                                    VerificationResources.VerificationForm2ProductDefaultName,
                                    productRow["FullName"]));
                            }

                            //Return no verification errors.
                            return null;
                        }
                    });

                    // An Error for a product that has no child ProductHazard rows at the time Run
                    // is called, since every product is expected to list at least one hazard.
                    verifications.Add(new Verification
                    {
                        Type = plan.GetResource("Form2"),
                        Data = product,
                        Run = data =>
                        {
                            // Unlike the name checks, this casts straight to the typed row because
                            // it needs GetProductHazardRows; the indexer still works on the typed
                            // row for the message.
                            PlanDataSet.ProductRow productRow = (PlanDataSet.ProductRow)data;
                            // Exactly zero linked hazards triggers the error; one hazard of any
                            // Type is enough to pass.
                            if (productRow.GetProductHazardRows().Length == 0)
                            {
                                //Return a verification error.
                                return new VerificationResult(VerificationResultType.Error,
                                    string.Format(
                                    VerificationResources.VerificationForm2ProductNoHazard,
                                    productRow["FullName"]));
                            }

                            //Return no verification errors.
                            return null;
                        }
                    });

                    //Sort all hazard in this product.
                    var hazards = product.GetProductHazardRows()
                        .OrderBy(hazard => hazard.Type)
                        .ThenBy(hazard => hazard["Name"].ToString());

                    //Process hazards.
                    foreach (PlanDataSet.ProductHazardRow hazard in hazards)
                    {
                        // Per-hazard default-name check for each hazard of the product, visited by
                        // Type and then Name: an Error when the name still equals the NewHazard
                        // resource text.
                        verifications.Add(new Verification
                        {
                            Type = plan.GetResource("Form2"),
                            Data = hazard,
                            Run = data =>
                            {
                                //Check that it is not the default name.
                                System.Data.DataRow hazardRow = (System.Data.DataRow)data;
                                // The message is formatted with NamePathogens instead of Name, so
                                // the user sees that column's text rather than the raw default
                                // name.
                                if (hazardRow["Name"].ToString() == plan.GetResource("NewHazard"))
                                {
                                    //Return a verification error.
                                    return new VerificationResult(VerificationResultType.Error,
                                        string.Format(
                                        VerificationResources.VerificationForm2HazardDefaultName,
                                        hazardRow["NamePathogens"]));
                                }

                                //Return no verification errors.
                                return null;
                            }
                        });
                    }
                }
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 3 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm3Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Check processes.
            var processes = plan.Process
                .OrderBy(process => Utils.GetInt32(process["Index"]))
                .ThenBy(process => process["SubIndex"].ToString());
            // Processes are visited by numeric Index and then by SubIndex compared as text, so
            // within one Index a SubIndex of "10" is checked before "2". Each process gets three
            // checks plus one per linked hazard.
            foreach (PlanDataSet.ProcessRow process in processes)
            {
                // Process default-name check: an Error when Name still matches the NewProcess
                // resource text, reported with DisplayName.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form3"),
                    Data = process,
                    Run = data =>
                    {
                        // Widening cast only, so the column indexer can be used; the row itself is
                        // a typed ProcessRow.
                        System.Data.DataRow processRow = (System.Data.DataRow)data;
                        // The ordinal comparison means only an untouched default name fails;
                        // whitespace or case changes count as a real name.
                        if (processRow["Name"].ToString() == plan.GetResource("NewProcess"))
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm3ProcessDefaultName,
                                processRow["DisplayName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                // An Error for a process that has no linked ProcessHazard rows, counted when Run
                // executes.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form3"),
                    Data = process,
                    Run = data =>
                    {
                        // The typed cast is needed to reach GetProcessHazardRows; a non-ProcessRow
                        // argument throws InvalidCastException.
                        PlanDataSet.ProcessRow processRow = (PlanDataSet.ProcessRow)data;

                        // Check that has at least one hazard associated.
                        int i = processRow.GetProcessHazardRows().Length;
                        // Only a count of exactly zero fails; any number of hazards, regardless of
                        // their answers, passes this check.
                        if (i == 0)
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm3ProcessNoHazard,
                                processRow["DisplayName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                // An Error for a process that has no Shape rows, meaning it is not drawn on any
                // diagram page.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form3"),
                    Data = process,
                    Run = data =>
                    {
                        // Typed cast again, here to reach GetShapeRows.
                        PlanDataSet.ProcessRow processRow = (PlanDataSet.ProcessRow)data;

                        // Check that has any shapre instances.
                        int i = processRow.GetShapeRows().Length;
                        // Zero shapes fails; whether the shapes lie inside their pages is checked
                        // separately by the per-shape checks below.
                        if (i == 0)
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm3MissingShapeFailed,
                                processRow["DisplayName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                // The process's hazards are sorted by Type then Name only to fix the order in
                // which their default-name checks appear in the list.
                var processHazards = process.GetProcessHazardRows()
                    .OrderBy(hazard => hazard.Type)
                    .ThenBy(hazard => hazard["Name"].ToString());

                //Process hazards.
                foreach (PlanDataSet.ProcessHazardRow hazard in processHazards)
                {
                    // Default-name check for a process hazard, tagged with the Form3 type but
                    // formatted with the same message resource used for product hazards in form 2,
                    // so only Type tells the two apart.
                    verifications.Add(new Verification
                    {
                        Type = plan.GetResource("Form3"),
                        Data = hazard,
                        Run = data =>
                        {
                            //Check that it is not the default name.
                            System.Data.DataRow hazardRow = (System.Data.DataRow)data;
                            // Matches the same NewHazard resource as product hazards, so both
                            // kinds of new hazard start from one shared default name.
                            if (hazardRow["Name"].ToString() == plan.GetResource("NewHazard"))
                            {
                                //Return a verification error.
                                return new VerificationResult(VerificationResultType.Error,
                                    string.Format(
                                    VerificationResources.VerificationForm2HazardDefaultName,
                                    hazardRow["NamePathogens"]));
                            }

                            //Return no verification errors.
                            return null;
                        }
                    });
                }
            }

            /////////////////////////////////////////////////////////////////
            // Check diagrams.

            var diagramPages = plan.DiagramPage.OrderBy(diagramPage => Utils.GetInt32(diagramPage.Index));
            // Diagram pages are visited in numeric Index order; each page gets a name check and
            // then one bounds check per shape it holds.
            foreach (PlanDataSet.DiagramPageRow diagramPage in diagramPages)
            {
                // An Error when the page has no Name; the message takes no format arguments
                // because there is no name to show.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form3"),
                    Data = diagramPage,
                    Run = data =>
                    {
                        // Utils.IsNullOrEmpty is applied to the raw column value, so it receives
                        // the cell as an object rather than a string.
                        System.Data.DataRow diagramRow = (System.Data.DataRow)data;

                        //Check the the name is not empty.
                        if (Utils.IsNullOrEmpty(diagramRow["Name"]))
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                VerificationResources.VerificationForm3PageNoName);
                        }

                        //Return no verification errors.
                        return null;
                    }
                });

                // Margins and size are read once, while the list is built, and the rectangle
                // derived from them is captured by every shape check on this page, so later edits
                // to page margins or size are not seen when those checks run.
                double left = Utils.GetDouble(diagramPage["MarginLeft"]);
                double top = Utils.GetDouble(diagramPage["MarginTop"]);
                double right = Utils.GetDouble(diagramPage["MarginRight"]);
                double bottom = Utils.GetDouble(diagramPage["MarginBottom"]);

                // Width and height are the full page size; the body rectangle below is cut out of
                // them.
                double width = Utils.GetDouble(diagramPage["Width"]);
                double height = Utils.GetDouble(diagramPage["Height"]);

                // The body area starts at the left and top margins, with an extra 34 taken off the
                // top and 34 + 43 = 77 taken off the height. For example, an 800 by 600 page with
                // 20 on every margin gives x 20, y 54, width 760, height 483, so the body runs
                // from y 54 to y 537. If the computed width or height is negative, the
                // System.Windows.Rect constructor throws ArgumentException here, while
                // CreateVerifications is still building the list.
                System.Windows.Rect bodyRect = new System.Windows.Rect(
                    left,
                    top + 34,
                    width - left - right,
                    height - top - bottom - 34 - 43);

                // One bounds check is added for each shape placed on this page, whatever process
                // it belongs to.
                foreach (PlanDataSet.ShapeRow item in diagramPage.GetShapeRows())
                {
                    // An Error when a shape is not wholly inside the page body computed above.
                    verifications.Add(new Verification
                    {
                        Type = plan.GetResource("Form3"),
                        Data = item,
                        Run = data =>
                        {
                            // The typed cast gives access to the parent DiagramPageRow used in the
                            // message.
                            PlanDataSet.ShapeRow shape = (PlanDataSet.ShapeRow)data;

                            // The shape's position and size are read when Run executes, so moving
                            // a shape after the list is built is reflected in the result. A
                            // negative stored width or height makes this constructor throw
                            // ArgumentException.
                            System.Windows.Rect shapeRect = new System.Windows.Rect(
                                Utils.GetDouble(shape["X"]),
                                Utils.GetDouble(shape["Y"]),
                                Utils.GetDouble(shape["Width"]),
                                Utils.GetDouble(shape["Height"]));

                            // Rect.Contains with a rectangle requires every edge of the shape to
                            // lie inside or on the body edges. With the body at x 20, y 54, width
                            // 760, height 483, a shape at x 10 fails because its left edge is
                            // outside, and a shape touching x 20 exactly passes.
                            if (!bodyRect.Contains(shapeRect))
                            {
                                //Return a verification error.
                                string name = shape["Name"].ToString();
                                // Shapes may have no name of their own; DBNull turns into an empty
                                // string through ToString, so it also takes this branch.
                                if (string.IsNullOrEmpty(name))
                                {
                                    // Falls back to the owning process's display name so that the
                                    // message still identifies the shape.
                                    name = shape["ProcessDisplayName"].ToString();
                                }
                                // The message also names the page, reached through the shape's
                                // parent DiagramPageRow at run time.
                                return new VerificationResult(VerificationResultType.Error,
                                    string.Format(
                                    VerificationResources.VerificationForm3ProcessShapeOutOfBounds,
                                    name,
                                    shape.DiagramPageRow["Name"]));
                            }

                            //Return no verification errors.
                            return null;
                        }
                    });
                }
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 4 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm4Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create a product hazard verification.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <param name="type">The verification type.</param>
        /// <param name="hazard">The product hazard.</param>
        /// <returns>The verification.</returns>
        private static Verification CreateProductHazardVerification(PlanDataSet plan, string type, PlanDataSet.ProductHazardRow hazard)
        {
            // Builds the decision-tree check for one product hazard, shared by forms 5, 6 and 7,
            // which pass their own Type string. The hazard counts as controlled only if one of the
            // complete answer paths below holds; any other combination, including unanswered
            // questions, is an Error.
            return new Verification
            {
                Type = type,
                Data = hazard,
                Run = data =>
                {
                    // Typed cast so that child rows such as written programs, measures and
                    // processes can be counted.
                    PlanDataSet.ProductHazardRow productHazard = (PlanDataSet.ProductHazardRow)data;
                    // Starts as not controlled; each path below can only set it to true, so a
                    // value that is neither IsTrue nor IsFalse falls through every branch and
                    // leaves it false.
                    bool validHazard = false;
                    // Path one: when Question0 is answered yes, the hazard is controlled only if
                    // at least one written program row is linked to it.
                    if (Utils.IsTrue(productHazard["Question0"]))
                    {
                        // With Question0 yes, no other question is consulted; zero linked programs
                        // leaves the hazard uncontrolled.
                        if (productHazard.GetProductHazardWrittenProgramRows().Length > 0)
                        {
                            validHazard = true;
                        }
                    }
                    else if (Utils.IsFalse(productHazard["Question0"]))
                    {
                        // With Question0 no, the hazard needs either a non-empty
                        // Question1Description or at least one Question1 measure row before
                        // Question1 is looked at at all.
                        if (!Utils.IsNullOrEmpty(productHazard["Question1Description"]) ||
                            productHazard.GetProductHazardQuestion1MeasureRows().Length > 0)
                        {
                            // Question1 yes leads to Question2; Question1 no is handled by the
                            // form 9 branch further down.
                            if (Utils.IsTrue(productHazard["Question1"]))
                            {
                                // Question2 no is enough on its own to mark the hazard controlled.
                                if (Utils.IsFalse(productHazard["Question2"]))
                                {
                                    validHazard = true;
                                }
                                else if (Utils.IsTrue(productHazard["Question2"]) &&
                                    Utils.IsTrue(productHazard["Question4"]) &&
                                    productHazard.GetProductHazardProcessRows().Length > 0)
                                {
                                    // Question2 yes requires Question4 yes and at least one linked
                                    // process row. Unlike the process-hazard tree, there is no
                                    // Question3 or critical control point step for products, so
                                    // Question2 yes with Question4 no always fails.
                                    validHazard = true;
                                }
                            }
                            else if (Utils.IsFalse(productHazard["Question1"]) &&
                                Utils.IsTrue(productHazard["Question1Form9"]))
                            {
                                // Question1 no together with Question1Form9 yes counts as
                                // controlled here; those hazards are then checked for a
                                // description or measures by the form 9 checks.
                                validHazard = true;
                            }
                        }
                    }
                    // Every path that did not reach true, such as Question0 yes with no written
                    // programs, produces the error. The same Form5 message resource is used
                    // whichever of forms 5, 6 or 7 built the check, formatted with NamePathogens
                    // and ProductName.
                    if (!validHazard)
                    {
                        //Return a verification error.
                        return new VerificationResult(VerificationResultType.Error,
                            string.Format(
                            VerificationResources.VerificationForm5ProductHazardUncontrolledFailed,
                            productHazard["NamePathogens"],
                            productHazard["ProductName"]));
                    }

                    //Return no verification errors.
                    return null;
                }
            };
        }

        /// <summary>
        /// Create a process hazard verification.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <param name="type">The verification type.</param>
        /// <param name="hazard">The process hazard.</param>
        /// <returns>The verification.</returns>
        private static Verification CreateProcessHazardVerification(PlanDataSet plan, string type, PlanDataSet.ProcessHazardRow hazard)
        {
            // Builds the decision-tree check for one process hazard, shared by forms 5, 6 and 7.
            // It follows the product tree but adds Question3 and a critical control point
            // requirement on the owning process.
            return new Verification
            {
                Type = type,
                Data = hazard,
                Run = data =>
                {
                    // Typed cast giving access to linked child rows and to the parent ProcessRow.
                    PlanDataSet.ProcessHazardRow processHazard = (PlanDataSet.ProcessHazardRow)data;
                    // Stays false unless a complete answer path below is met; partial or missing
                    // answers end as an Error.
                    bool validHazard = false;
                    // Question0 yes: controlled only if at least one written program row is linked
                    // to this process hazard.
                    if (Utils.IsTrue(processHazard["Question0"]))
                    {
                        // Counted when Run executes; with zero rows, no other question can rescue
                        // the hazard.
                        if (processHazard.GetProcessHazardWrittenProgramRows().Length > 0)
                        {
                            validHazard = true;
                        }
                    }
                    else if (Utils.IsFalse(processHazard["Question0"]))
                    {
                        // Question0 no: a Question1 description or at least one measure row must
                        // exist before the remaining questions are considered.
                        if (!Utils.IsNullOrEmpty(processHazard["Question1Description"]) ||
                            processHazard.GetProcessHazardQuestion1MeasureRows().Length > 0)
                        {
                            // Question1 yes continues with Question2; Question1 no is handled by
                            // the form 9 branch below.
                            if (Utils.IsTrue(processHazard["Question1"]))
                            {
                                // Question2 no marks the hazard controlled with no further
                                // requirement.
                                if (Utils.IsFalse(processHazard["Question2"]))
                                {
                                    // This path, like the product path, needs neither linked
                                    // processes nor a critical control point.
                                    validHazard = true;
                                }
                                else if (Utils.IsTrue(processHazard["Question2"]))
                                {
                                    // Question2 yes branches on Question3.
                                    if (Utils.IsTrue(processHazard["Question3"]))
                                    {
                                        // Question3 yes requires the owning process to be flagged
                                        // as a critical control point and to have a CCP number
                                        // set. These are read from the parent ProcessRow at run
                                        // time.
                                        if (processHazard.ProcessRow.IsCcp && !processHazard.ProcessRow.IsCcpNumberNull())
                                        {
                                            // For example, Question3 yes on a process with IsCcp
                                            // true but no CCP number still fails.
                                            validHazard = true;
                                        }
                                    }
                                    else if (Utils.IsFalse(processHazard["Question3"]))
                                    {
                                        // Question3 no branches again on Question4.
                                        if (Utils.IsFalse(processHazard["Question4"]))
                                        {
                                            // Question4 no leads to the same critical control
                                            // point requirement as Question3 yes.
                                            if (processHazard.ProcessRow.IsCcp && !processHazard.ProcessRow.IsCcpNumberNull())
                                            {
                                                // This shares its condition with the Question3 yes
                                                // path; both also decide which hazards the form 10
                                                // checks select.
                                                validHazard = true;
                                            }
                                        }
                                        else if (Utils.IsTrue(processHazard["Question4"]) &&
                                            processHazard.GetProcessHazardProcessRows().Length > 0)
                                        {
                                            // Question4 yes requires at least one linked process
                                            // row instead. For example, Question0 no with a
                                            // description, then Question1 yes, Question2 yes,
                                            // Question3 no, Question4 yes and zero linked process
                                            // rows fails.
                                            validHazard = true;
                                        }
                                    }
                                }
                            }
                            else if (Utils.IsFalse(processHazard["Question1"]) &&
                                Utils.IsTrue(processHazard["Question1Form9"]))
                            {
                                // Question1 no together with Question1Form9 yes counts as
                                // controlled; the form 9 checks then look at these hazards.
                                validHazard = true;
                            }
                        }
                    }
                    // The error message is formatted with NamePathogens and ProcessDisplayName and
                    // uses the Form5 resource for every form that calls this builder.
                    if (!validHazard)
                    {
                        //Return a verification error.
                        return new VerificationResult(VerificationResultType.Error,
                            string.Format(
                            VerificationResources.VerificationForm5ProcessHazardUncontrolledFailed,
                            processHazard["NamePathogens"],
                            processHazard["ProcessDisplayName"]));
                    }

                    //Return no verification errors.
                    return null;
                }
            };
        }

        /// <summary>
        /// Create the form 5 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm5Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Product hazards.

            // Sort all biological product hazards.
            var productBiologicalHazards = plan.ProductHazard
                .Where(hazard => hazard.Type == 1)
                .OrderBy(hazard => Utils.GetInt32(hazard["CategoryIndex"]))
                .ThenBy(hazard => Utils.GetInt32(hazard["ProductIndex"]))
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each biological product hazard.
            foreach (PlanDataSet.ProductHazardRow hazard in productBiologicalHazards)
            {
                // Form 5 covers only product hazards with Type 1. They are ordered by category
                // index, then product index, then name; after the filter every row has the same
                // Type, so the Type key leaves the order unchanged.
                verifications.Add(CreateProductHazardVerification(plan, plan.GetResource("Form5"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Process hazards.

            // Sort all biological process hazards.
            var processBiologicalHazards = plan.ProcessHazard
                .Where(hazard => hazard.Type == 1)
                .OrderBy(hazard => Utils.GetInt32(hazard["ProcessIndex"]))
                .ThenBy(hazard => hazard["ProcessSubIndex"].ToString())
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each biological process hazard.
            foreach (PlanDataSet.ProcessHazardRow hazard in processBiologicalHazards)
            {
                // Process hazards with Type 1 are then added, after all product hazards, ordered
                // by process index and sub-index, the sub-index compared as text.
                verifications.Add(CreateProcessHazardVerification(plan, plan.GetResource("Form5"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 6 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm6Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Product hazards.

            // Sort all chemical product hazards.
            var productChemicalHazards = plan.ProductHazard
                .Where(hazard => hazard.Type == 2)
                .OrderBy(hazard => Utils.GetInt32(hazard["CategoryIndex"]))
                .ThenBy(hazard => Utils.GetInt32(hazard["ProductIndex"]))
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each chemical product hazard.
            foreach (PlanDataSet.ProductHazardRow hazard in productChemicalHazards)
            {
                // Form 6 repeats the form 5 pattern for hazards with Type 2, reusing the shared
                // product decision tree under the Form6 type.
                verifications.Add(CreateProductHazardVerification(plan, plan.GetResource("Form6"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Process hazards.

            // Sort all chemical process hazards.
            var processChemicalHazards = plan.ProcessHazard
                .Where(hazard => hazard.Type == 2)
                .OrderBy(hazard => Utils.GetInt32(hazard["ProcessIndex"]))
                .ThenBy(hazard => hazard["ProcessSubIndex"].ToString())
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each chemical process hazard.
            foreach (PlanDataSet.ProcessHazardRow hazard in processChemicalHazards)
            {
                // Type 2 process hazards are added after the product ones, using the shared
                // process decision tree.
                verifications.Add(CreateProcessHazardVerification(plan, plan.GetResource("Form6"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 7 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm7Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Product hazards.

            // Sort all others product hazards.
            var productOthersHazards = plan.ProductHazard
                .Where(hazard => (hazard.Type == 3 || hazard.Type == 5 || hazard.Type == 4))
                .OrderBy(hazard => Utils.GetInt32(hazard["CategoryIndex"]))
                .ThenBy(hazard => Utils.GetInt32(hazard["ProductIndex"]))
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each others product hazard.
            foreach (PlanDataSet.ProductHazardRow hazard in productOthersHazards)
            {
                // Form 7 gathers product hazards with Type 3, 4 or 5. Together with forms 5 and 6,
                // Types 1 through 5 are covered, and a hazard with any other Type gets no
                // decision-tree check.
                verifications.Add(CreateProductHazardVerification(plan, plan.GetResource("Form7"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Process hazards.

            // Sort all others process hazards.
            var processOthersHazards = plan.ProcessHazard
                .Where(hazard => (hazard.Type == 3 || hazard.Type == 5 || hazard.Type == 4))
                .OrderBy(hazard => Utils.GetInt32(hazard["ProcessIndex"]))
                .ThenBy(hazard => hazard["ProcessSubIndex"].ToString())
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each others process hazard.
            foreach (PlanDataSet.ProcessHazardRow hazard in processOthersHazards)
            {
                // Process hazards of Type 3, 4 or 5 follow, ordered as in the other forms; within
                // this filter the Type key does order the three types.
                verifications.Add(CreateProcessHazardVerification(plan, plan.GetResource("Form7"), hazard));
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 8 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm8Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 9 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm9Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Product hazards.

            // Sort all form 9 product hazards.
            var productForm9Hazards = plan.ProductHazard
                .Where(hazard => Utils.IsTrue(hazard["Question1Form9"]))
                .OrderBy(hazard => Utils.GetInt32(hazard["CategoryIndex"]))
                .ThenBy(hazard => Utils.GetInt32(hazard["ProductIndex"]))
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each form 9 product hazard.
            foreach (PlanDataSet.ProductHazardRow hazard in productForm9Hazards)
            {
                // Form 9 checks every product hazard whose Question1Form9 is yes, whatever its
                // Type. It passes only when Question0 is no and the hazard has a Question1
                // description or at least one measure row.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form9"),
                    Data = hazard,
                    Run = data =>
                    {
                        // Typed cast used to count the Question1 measure rows.
                        PlanDataSet.ProductHazardRow productHazard = (PlanDataSet.ProductHazardRow)data;
                        // Stays false unless the single path below is met.
                        bool validHazard = false;
                        // Question0 yes fails this check outright. For example, a hazard with
                        // Question0 yes and Question1Form9 yes passes the shared tree through its
                        // written programs, yet still gets this form 9 error.
                        if (Utils.IsFalse(productHazard["Question0"]))
                        {
                            // Either a non-empty description or any measure row is enough;
                            // Question1 itself is not consulted here.
                            if (!Utils.IsNullOrEmpty(productHazard["Question1Description"]) ||
                                productHazard.GetProductHazardQuestion1MeasureRows().Length > 0)
                            {
                                // A met condition is the only way to pass.
                                validHazard = true;
                            }
                        }
                        // The error is formatted with NamePathogens and ProductName.
                        if (!validHazard)
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm9ProductHazardUnansweredFailed,
                                productHazard["NamePathogens"],
                                productHazard["ProductName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });
            }

            /////////////////////////////////////////////////////////////////
            // Process hazards.

            // Sort all form 9 process hazards.
            var processForm9Hazards = plan.ProcessHazard
                .Where(hazard => Utils.IsTrue(hazard["Question1Form9"]))
                .OrderBy(hazard => Utils.GetInt32(hazard["ProcessIndex"]))
                .ThenBy(hazard => hazard["ProcessSubIndex"].ToString())
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each form 9 process hazard.
            foreach (PlanDataSet.ProcessHazardRow hazard in processForm9Hazards)
            {
                // The same form 9 check for process hazards whose Question1Form9 is yes, ordered
                // by process index and sub-index.
                verifications.Add(new Verification
                {
                    Type = plan.GetResource("Form9"),
                    Data = hazard,
                    Run = data =>
                    {
                        // Typed cast needed for GetProcessHazardQuestion1MeasureRows.
                        PlanDataSet.ProcessHazardRow processHazard = (PlanDataSet.ProcessHazardRow)data;
                        // Not valid until the Question0 no path below is satisfied.
                        bool validHazard = false;
                        // Question0 must be answered no; any other value ends in an error.
                        if (Utils.IsFalse(processHazard["Question0"]))
                        {
                            // A description or at least one measure row satisfies the check.
                            if (!Utils.IsNullOrEmpty(processHazard["Question1Description"]) ||
                                processHazard.GetProcessHazardQuestion1MeasureRows().Length > 0)
                            {
                                // The only assignment that lets the check pass.
                                validHazard = true;
                            }
                        }
                        // The message names the hazard by NamePathogens and the process by
                        // ProcessDisplayName.
                        if (!validHazard)
                        {
                            //Return a verification error.
                            return new VerificationResult(VerificationResultType.Error,
                                string.Format(
                                VerificationResources.VerificationForm9ProcessHazardUnansweredFailed,
                                processHazard["NamePathogens"],
                                processHazard["ProcessDisplayName"]));
                        }

                        //Return no verification errors.
                        return null;
                    }
                });
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the form 10 verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateForm10Verifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Process hazards.

            // Sort all form 10 process hazards.
            var processForm10Hazards = plan.ProcessHazard
                .Where(hazard => (Utils.IsTrue(hazard["Question3"]) || Utils.IsFalse(hazard["Question4"])) &&
                    Utils.IsTrue(hazard["ProcessIsCcp"]))
                .OrderBy(hazard => Utils.GetInt32(hazard["ProcessIndex"]))
                .ThenBy(hazard => hazard["ProcessSubIndex"].ToString())
                .ThenBy(hazard => hazard.Type)
                .ThenBy(hazard => hazard["Name"].ToString());

            // Process each form 10 process hazard.
            foreach (PlanDataSet.ProcessHazardRow hazard in processForm10Hazards)
            {
                // Form 10 selects process hazards whose process is a critical control point and
                // that have Question3 yes or Question4 no, the answers that lead to the critical
                // control point paths of the process decision tree. Each selected hazard gets five
                // checks, one per rich-text column in this array.
                foreach (string field in new string[]
                {
                    "Form10CriticalLimits",
                    "Form10MonitoringProcedures",
                    "Form10DeviationProcedures",
                    "Form10VerificationProcedures",
                    "Form10HaccpRecords" })
                {
                    // Data wraps the row together with the column name, so one lambda body checks
                    // whichever column it is given. The lambda also captures the loop variable
                    // field for the message; since C# 5 each foreach iteration has its own
                    // variable, so every check names its own column.
                    verifications.Add(new Verification
                    {
                        Type = plan.GetResource("Form10"),
                        Data = new Form10VerificationData
                        {
                            Row = hazard,
                            Field = field
                        },
                        Run = data =>
                        {
                            // The cast expects the wrapper, not a row. The column value is passed
                            // to IsRtfEmpty, so a cell that holds RTF markup with no visible text
                            // counts as empty, and the error names the column through its resource
                            // text together with the hazard and process.
                            Form10VerificationData process10Data = (Form10VerificationData)data;

                            //Check the cell is not empty.
                            if (IsRtfEmpty(process10Data.Row[process10Data.Field]))
                            {
                                //Return a verification error.
                                return new VerificationResult(VerificationResultType.Error,
                                    string.Format(
                                    VerificationResources.VerificationForm10FieldIsEmpty,
                                    plan.GetResource(field),
                                    process10Data.Row["NamePathogens"],
                                    process10Data.Row["ProcessDisplayName"]));
                            }

                            //Return no verification errors.
                            return null;
                        }
                    });
                }
            }

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the written program verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateWrittenProgramVerifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Create the procedure verifications.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <returns>The verifications.</returns>
        private static IEnumerable<Verification> CreateProcedureVerifications(PlanDataSet plan)
        {
            /////////////////////////////////////////////////////////////////
            // Create verification list.

            List<Verification> verifications = new List<Verification>();

            /////////////////////////////////////////////////////////////////
            // Return verification list.

            return verifications;
        }

        /// <summary>
        /// Form 10 verification data.
        /// </summary>
        private class Form10VerificationData
        {
            /// <summary>
            /// Gets or sets the row.
            /// </summary>
            public System.Data.DataRow Row { get; set; }

            /// <summary>
            /// Gets or sets the field.
            /// </summary>
            public string Field { get; set; }
        }
    }
}
