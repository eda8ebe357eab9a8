/*
 * Wraps SqlClient calls for SQL Server: filling DataTables and DataSets, running non-query, reader
 * and scalar commands, and saving changes. The batch Save opens one connection and transaction and
 * passes them to each ISaveData in turn, committing only if every item reports success. SaveData
 * runs one raw statement; SaveDataTable builds adapter commands with SqlCommandBuilder and appends
 * a re-select so saved rows get their server values back; SaveDataProcedure replaces those
 * commands with stored procedures. The batch Save records failures in a static field, which
 * GetLastException reads and clears, so every caller and thread shares it. Overloads taking a
 * connection string open and close their own connection, while those taking a SqlConnection expect
 * it to be open already.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.CodeDom; 

namespace CalvaRio.Common
{
	public class SqlUtils
	{
		/// <summary>
		/// Holds the error from the most recent failed batch Save; it is static, so one value is
		/// shared across all callers until GetLastException clears it.
		/// </summary>
		private static Exception LastException = null;

		/// <summary>
		/// Read-and-clear: returns the stored error, or null if none was recorded since the last
		/// call, and resets the field so a second call returns null.
		/// </summary>
		public static Exception GetLastException()
		{
			Exception LastError = LastException;

			LastException = null;

			return LastError;
		}

		/// <summary>
		/// Fills a single table; the empty mapping array means the adapter's default source table
		/// names pass through unchanged.
		/// </summary>
		public static void FillDataSet( string connectionString, DataTable table, string query, CommandType commandType, params SqlParameter[] parameters )
		{
			FillDataSetCore( connectionString, table, new DataTableMapping[] { }, query, commandType, parameters );
		}

		//when using self built schema, some tables contains referential constraints, the Load Sequence must start form the last children table to the parent by giving the table mapping list
		public static void FillDataSet( string connectionString, DataSet ds, DataTableMapping[] mapping, string query, CommandType commandType, params SqlParameter[] parameters )
		{
			FillDataSetCore( connectionString, ds, mapping, query, commandType, parameters );
		}

		/// <summary>
		/// Shared fill path for both overloads; dataObject is tested at runtime, and anything that
		/// is neither a DataSet nor a DataTable leaves the adapter unused while the empty
		/// transaction is still committed.
		/// </summary>
		private static void FillDataSetCore( string connectionString, object dataObject, DataTableMapping[] mapping, string query, CommandType commandType, params SqlParameter[] parameters )
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				// Reads under ReadUncommitted, so the fill can see rows other transactions have
				// not committed yet.
				using (SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadUncommitted))
				{
					//Configuration.
					using (SqlCommand command = new SqlCommand(query, connection, transaction))
					{
						command.CommandType = commandType;
						// A params array is never null when callers use the params form, so only
						// the empty case is skipped here.
						if (parameters.Length > 0)
						{
							command.Parameters.AddRange(parameters);
						}
						using (SqlDataAdapter adapter = new SqlDataAdapter(command))
						{
                            adapter.AcceptChangesDuringFill = true;
							// Passthrough keeps unmapped source table and column names as they
							// are, and MissingSchemaAction.Add creates any table or column the
							// target lacks.
							adapter.MissingMappingAction = MissingMappingAction.Passthrough;
							adapter.MissingSchemaAction = MissingSchemaAction.Add;
							// OverwriteChanges replaces both current and original values of a row
							// whose primary key matches an incoming row, so re-filling discards
							// local edits.
							adapter.FillLoadOption = LoadOption.OverwriteChanges;

							//Load Data.
							if (dataObject is DataSet)
							{
								(dataObject as DataSet).EnforceConstraints = false;
								// Maps result sets to DataSet tables by source name, for example
								// "Table" for the first result set and "Table1" for the second.
								adapter.TableMappings.AddRange(mapping);
								// Constraints are off during the fill so child rows can arrive
								// before their parents; switching them back on afterwards
								// validates every row and throws ConstraintException on a
								// violation.
								adapter.Fill(dataObject as DataSet);
								(dataObject as DataSet).EnforceConstraints = true;
							}
							else if(dataObject is DataTable)
							{
								adapter.Fill(dataObject as DataTable);
							}
						}
					}
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Runs every item in one transaction and stops at the first item that returns false,
		/// rolling back all earlier work; it returns false on any failure and never throws, leaving
		/// the error for GetLastException.
		/// </summary>
		public static bool Save( string connectionString, params SaveData[] saveDataArray )
		{
			Exception LastError = null;
			// With an empty array the loop never runs, so succeed stays false, the empty
			// transaction is rolled back and no error is recorded.
			bool succeed = false; 
			
			try
			{
				//Open Connection.
	            using (SqlConnection connection = new SqlConnection(connectionString))
				{
					connection.Open();

					//Configuration.
					using (SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadUncommitted))
					{
						// Order matters: items run in array order on the same connection, so a
						// later item can rely on rows written by an earlier one within the same
						// transaction.
						foreach (SaveData data in saveDataArray)
						{ 
							succeed = data.Save(connection, transaction);
							if (!succeed)
							{
								// Items catch their own exceptions and store them on themselves,
								// so the failure reason is copied from the item rather than caught
								// here.
								LastError = data.Exception;
								break;
							}
						}

						//Update Data.
						if (succeed)
						{
							// Commit happens only after every item has succeeded, so the batch is
							// all-or-nothing.
							transaction.Commit();
						}
						else
						{
							transaction.Rollback();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Catches failures outside the items, such as opening the connection or
				// committing.
				LastError = ex;
			}

			// A successful call leaves any earlier stored error untouched, so an old error stays
			// readable until GetLastException is called.
			if (LastError != null)
			{
				LastException = LastError;
			}

			return succeed;
		}

		/// <summary>
		/// Unlike the batch overload this one does not catch: any exception propagates, and the
		/// transaction is disposed without Commit, which rolls it back.
		/// </summary>
		public static bool Save( string connectionString, string query, CommandType commandType, params SqlParameter[] parameters )
		{
			bool succeed = false;

			//Open Connection.
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();

				//Configuration.
				using (SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadUncommitted))
				{
					//Configuration.
					using (SqlCommand command = new SqlCommand(query, connection, transaction))
					{
						if (parameters.Length > 0)
						{
							command.Parameters.AddRange(parameters);
						}

						command.CommandType = commandType;
						// The affected-row count is ignored; success means only that no exception
						// was thrown, so a statement touching zero rows still returns true.
						command.ExecuteNonQuery();
						succeed = true;
					}

					transaction.Commit();
				}
			}

			return succeed;
		}

		/// <summary>
		/// Convenience overload that treats the query as plain SQL text.
		/// </summary>
		public static int ExecuteNonQuery(string connectionString, string query, params SqlParameter[] parameters)
		{
			return ExecuteNonQuery(connectionString, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Opens a dedicated connection for one command and closes it afterwards; no transaction is
		/// used, so the statement runs under SQL Server's autocommit.
		/// </summary>
		public static int ExecuteNonQuery(string connectionString, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			int result;
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				result = ExecuteNonQuery(connection, query, commandType, parameters);
				connection.Close();
			}

			return result;
		}

		public static int ExecuteNonQuery(SqlConnection connection, string query, params SqlParameter[] parameters)
		{
			return ExecuteNonQuery(connection, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// The connection must already be open; if it has a pending local transaction, SqlClient
		/// refuses a command without that transaction, so use the transaction overload instead.
		/// </summary>
		public static int ExecuteNonQuery(SqlConnection connection, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			int result;
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteNonQuery();
			}

			return result;
		}

		public static int ExecuteNonQuery(SqlConnection connection, SqlTransaction transaction, string query, params SqlParameter[] parameters)
		{
			return ExecuteNonQuery(connection, transaction, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Binds the command to the caller's transaction; committing or rolling back stays the
		/// caller's job.
		/// </summary>
		public static int ExecuteNonQuery(SqlConnection connection, SqlTransaction transaction, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			int result;
			using (SqlCommand command = new SqlCommand(query, connection, transaction))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteNonQuery();
			}

			return result;
		}

		public static SqlDataReader ExecuteReader(SqlConnection connection, string query, params SqlParameter[] parameters)
		{
			return ExecuteReader(connection, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Returns the reader while it is still open, so the caller must close it, and closing it
		/// is needed before issuing another command on the same connection unless multiple active
		/// result sets are enabled.
		/// </summary>
		public static SqlDataReader ExecuteReader(SqlConnection connection, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			SqlDataReader result;
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteReader();
			}

			return result;
		}

		public static SqlDataReader ExecuteReader(SqlConnection connection, SqlTransaction transaction, string query, params SqlParameter[] parameters)
		{
			return ExecuteReader(connection, transaction, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Transactional variant of the reader overload; the reader must be closed before the
		/// transaction is committed or rolled back.
		/// </summary>
		public static SqlDataReader ExecuteReader(SqlConnection connection, SqlTransaction transaction, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			SqlDataReader result;
			using (SqlCommand command = new SqlCommand(query, connection, transaction))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteReader();
			}

			return result;
		}

		public static object ExecuteScalar(string connectionString, string query, params SqlParameter[] parameters)
		{
			return ExecuteScalar(connectionString, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Returns the first column of the first row, null if the result set is empty, or
		/// DBNull.Value if that cell is SQL NULL.
		/// </summary>
		public static object ExecuteScalar(string connectionString, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			object result;
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				result = ExecuteScalar(connection, query, commandType, parameters);
				connection.Close();
			}

			return result;
		}

		public static object ExecuteScalar(SqlConnection connection, string query, params SqlParameter[] parameters)
		{
			return ExecuteScalar(connection, query, CommandType.Text, parameters);
		}

		/// <summary>
		/// Same ownership rules as the connection-based ExecuteNonQuery: the connection must
		/// already be open, and the caller manages it.
		/// </summary>
		public static object ExecuteScalar(SqlConnection connection, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			object result;
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteScalar();
			}

			return result;
		}

		public static object ExecuteScalar(SqlConnection connection, SqlTransaction transaction, string query, params SqlParameter[] parameters)
		{
			return ExecuteScalar(connection, transaction, query, CommandType.Text, parameters);
		}

		public static object ExecuteScalar(SqlConnection connection, SqlTransaction transaction, string query, CommandType commandType, params SqlParameter[] parameters)
		{
			object result;
			using (SqlCommand command = new SqlCommand(query, connection, transaction))
			{
				command.CommandType = commandType;
				if (parameters.Length > 0)
				{
					command.Parameters.AddRange(parameters);
				}
				result = command.ExecuteScalar();
			}

			return result;
		}

        /// <summary>
        /// True only for a single-column primary key whose column is marked AutoIncrement; a
        /// composite key is never treated as an identity key, even if one of its columns
        /// auto-increments.
        /// </summary>
        private static bool IsAutoNumberPrimaryKey(DataTable table)
        {
            return (table.PrimaryKey.Length == 1) && (table.PrimaryKey[0].AutoIncrement);
        }

        /// <summary>
        /// Strips everything from the first WHERE or ORDER BY clause so the select can be reused
        /// with a key filter appended.
        /// </summary>
        private static string GetUnfilteredSelect(string selectText)
        {
            // The keyword must have whitespace on both sides, so a column named, for example,
            // "WHEREABOUTS" does not match; the first match wins, even one inside a subquery.
            Match match = Regex.Match(selectText, @"\s(WHERE|ORDER\s+BY)\s", RegexOptions.IgnoreCase);
            // match.Index points at the whitespace before the keyword, so "SELECT a FROM T WHERE a
            // = 1" becomes "SELECT a FROM T".
            return match.Success ? selectText.Substring(0, match.Index) : selectText;
        }

        private static void CreateInsertCommand(DataTable table, SqlDataAdapter adapter, SqlCommandBuilder builder)
        {
            // Passing true names the generated parameters after their columns, for example @Name,
            // which the appended key filters below depend on.
            adapter.InsertCommand = builder.GetInsertCommand(true);
            // Both maps output parameters and the first row returned by the trailing SELECT back
            // into the DataRow, so identity and default values reach the table.
            adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.Both;

            if (IsAutoNumberPrimaryKey(table))
            {
                DataColumn primaryKey = table.PrimaryKey[0];
                // For an identity key, the inserted row is re-read via SCOPE_IDENTITY(), for
                // example "...; SELECT Id, Name FROM T WHERE ([Id] = SCOPE_IDENTITY())".
                adapter.InsertCommand.CommandText += string.Format("; {0} WHERE ({1} = SCOPE_IDENTITY())",
                    GetUnfilteredSelect(adapter.SelectCommand.CommandText),
                    builder.QuoteIdentifier(primaryKey.ColumnName));
            }
            else
            {
                // Otherwise the key values supplied by the insert are reused, giving for a key (A,
                // B) the filter "([A] = @A) AND ([B] = @B)"; the table's PrimaryKey must be set
                // for these terms to exist.
                List<string> comparisons = new List<string>();
                foreach (DataColumn primaryKey in table.PrimaryKey)
                {
                    comparisons.Add(string.Format("({0} = @{1})", 
                        builder.QuoteIdentifier(primaryKey.ColumnName), 
                        primaryKey.ColumnName)); 
                }

                // Terms are joined with AND so only the row just inserted is selected back.
                adapter.InsertCommand.CommandText += string.Format("; {0} WHERE {1}",
                    GetUnfilteredSelect(adapter.SelectCommand.CommandText), 
                    string.Join(" AND ", comparisons.ToArray()));
            }
        }

        /// <summary>
        /// Appends a key-filtered re-select to the builder's update so the refreshed row flows back
        /// into the table.
        /// </summary>
        private static void CreateUpdateCommand(DataTable table, SqlDataAdapter adapter, SqlCommandBuilder builder)
        {
            // With OverwriteChanges, the builder's WHERE clause matches on the @Original_ key
            // parameters only.
            adapter.UpdateCommand = builder.GetUpdateCommand(true);
            adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.Both;

            List<string> comparisons = new List<string>();
            foreach (DataColumn primaryKey in table.PrimaryKey)
            {
                DataColumn column = primaryKey;
                comparisons.Add(string.Format("({0} = @{1})", builder.QuoteIdentifier(column.ColumnName), column.ColumnName));

                string parameterName = string.Format("@{0}", column.ColumnName);
                string originalParameterName = string.Format("@Original_{0}", column.ColumnName);

                // A key column that the update does not SET, for example a read-only identity, has
                // no @Column parameter; one is added so the trailing SELECT can filter on it.
                if (!adapter.UpdateCommand.Parameters.Contains(parameterName))
                {
                    SqlParameter parameter = new SqlParameter();
                    parameter.ParameterName = parameterName;
                    // SourceColumn with the default Current version binds the row's current key
                    // value, which after an update that changed the key is the new one.
                    parameter.SourceColumn = column.ColumnName;

                    // Type and size are copied from the builder's matching @Original_ parameter so
                    // both compare the key the same way.
                    if (adapter.UpdateCommand.Parameters.Contains(originalParameterName))
                    {
                        SqlParameter originalParameter = adapter.UpdateCommand.Parameters[originalParameterName];
                        parameter.SqlDbType = originalParameter.SqlDbType;
                        parameter.Size = originalParameter.Size;
                    }

                    adapter.UpdateCommand.Parameters.Add(parameter);
                }
            }

            // Produces, for example, "...; SELECT Id, Name FROM T WHERE ([Id] = @Id)" after the
            // UPDATE.
            adapter.UpdateCommand.CommandText += string.Format("; {0} WHERE {1}", 
                GetUnfilteredSelect(adapter.SelectCommand.CommandText),
                string.Join(" AND ", comparisons.ToArray()));
        }

        /// <summary>
        /// Deletes need no re-select, since the row leaves the table once the delete succeeds.
        /// </summary>
        private static void CreateDeleteCommand(DataTable dataTable, SqlDataAdapter adapter, SqlCommandBuilder builder)
        {
            adapter.DeleteCommand = builder.GetDeleteCommand(true);
        }

        /// <summary>
        /// One raw statement inside a batch Save; it is the base for the adapter-based savers
        /// below.
        /// </summary>
        public class SaveData : ISaveData
        {
            private string _Query;
            private SqlParameter[] _Parameters;
            private Exception _Exception;

            /// <summary>
            /// Parameters must be non-null, as Save reads its Length; calling the params form with
            /// no extra arguments yields an empty array.
            /// </summary>
            public SaveData(string query, params SqlParameter[] parameters)
            {
                Query = query;
                Parameters = parameters;
            }

            public string Query
            {
                get { return _Query; }
                set { _Query = value; }
            }

            public SqlParameter[] Parameters
            {
                get { return _Parameters; }
                set { _Parameters = value; }
            }

            /// <summary>
            /// Set by Save when its command throws; the batch Save copies it into the shared
            /// last-error field.
            /// </summary>
            public Exception Exception
            {
                get { return _Exception; }
                set { _Exception = value; }
            }

            /// <summary>
            /// Runs the statement in the caller's transaction and reports false if it throws,
            /// storing the error instead of rethrowing.
            /// </summary>
            public virtual bool Save(SqlConnection connection, SqlTransaction transaction)
            {
                bool succeed = false;

                try
                {
                    using (SqlCommand command = new SqlCommand(Query, connection, transaction))
                    {
                        if (Parameters.Length > 0)
                        {
                            command.Parameters.AddRange(Parameters);
                        }

                        // Success means a nonzero count, so an UPDATE that matches nothing fails
                        // the batch; SqlClient returns -1 for statements without a row count,
                        // which still counts as success.
                        return (command.ExecuteNonQuery() != 0);
                    }
                }
                catch (Exception ex)
                {
                    Exception = ex;
                }

                return succeed;
            }
        }

        /// <summary>
        /// Saves the pending changes of a DataTable through an adapter whose commands are derived
        /// from a select query.
        /// </summary>
        public class SaveDataTable : SaveData
        {
            private DataTable _Table;
            private DataTableMapping[] _Mappings;

            /// <summary>
            /// The select query and its parameters reuse the base Query and Parameters, exposed
            /// again below as SelectQuery and SelectParameters.
            /// </summary>
            public SaveDataTable(DataTable table, string selectQuery, params SqlParameter[] selectParameters)
                : base(selectQuery, selectParameters)
            {
                Table = table;
            }

            public SaveDataTable(DataTable table, string selectQuery, DataTableMapping[] mappings, params SqlParameter[] selectParameters)
                : base(selectQuery, selectParameters)
            {
                Table = table;
                Mappings = mappings;
            }

             public DataTable Table
            {
                get { return _Table; }
                set { _Table = value; }
            }

            /// <summary>
            /// Alias over the base Query, so setting either one changes both.
            /// </summary>
            public string SelectQuery
            {
                get { return Query; }
                set { Query = value; }
            }

            public SqlParameter[] SelectParameters
            {
                get { return Parameters; }
                set { Parameters = value; }
            }

            /// <summary>
            /// Optional; when null the adapter uses its default table mapping.
            /// </summary>
            public DataTableMapping[] Mappings 
            {
                get { return _Mappings; }
                set { _Mappings = value; }
            }

            //connection cannot be null, transaction can be null,
            public virtual SqlDataAdapter CreateAdapter(SqlConnection connection, SqlTransaction transaction)
            {
                // Builds the commands on a temporary adapter with SqlCommandBuilder, which reads
                // the select's schema through the given connection and transaction, then returns
                // clones on a fresh adapter, independent of the builder disposed here.
                SqlDataAdapter adapter = new SqlDataAdapter();

                // SelectParameters must be non-null; the transaction may be null when the
                // connection has no pending transaction.
                using (SqlCommand selectCommand = new SqlCommand(SelectQuery, connection, transaction))
                {
                    if (SelectParameters.Length > 0)
                    {
                        selectCommand.Parameters.AddRange(SelectParameters); 
                    }

                    using (SqlDataAdapter selectAdapter = new SqlDataAdapter(selectCommand))
                    {
                        selectAdapter.SelectCommand.UpdatedRowSource = UpdateRowSource.Both;

                        using (SqlCommandBuilder builder = new SqlCommandBuilder(selectAdapter))
                        {
                            // OverwriteChanges limits the generated WHERE clauses to key columns,
                            // so updates and deletes are not rejected when other columns changed
                            // on the server.
                            builder.ConflictOption = System.Data.ConflictOption.OverwriteChanges;

                            // Insert and update both need the select command in place, because
                            // they append its unfiltered text.
                            CreateInsertCommand(Table, selectAdapter, builder);
                            CreateUpdateCommand(Table, selectAdapter, builder);
                            CreateDeleteCommand(Table, selectAdapter, builder);

                            // Cloning copies text, type, parameters, connection and transaction,
                            // so the returned commands stay usable after the temporary adapter and
                            // builder are disposed.
                            adapter.SelectCommand = selectAdapter.SelectCommand.Clone();
                            adapter.InsertCommand = selectAdapter.InsertCommand.Clone();
                            adapter.UpdateCommand = selectAdapter.UpdateCommand.Clone();
                            adapter.DeleteCommand = selectAdapter.DeleteCommand.Clone();
                        }
                    }
                }

                return adapter;
            }

            /// <summary>
            /// Applies every inserted, modified and deleted row in Table in one Update call; any
            /// exception is stored and reported as false so the batch can roll back.
            /// </summary>
            public override bool Save(SqlConnection connection, SqlTransaction transaction)
            {
                bool succeed = false;

                try
                {
                    SqlDataAdapter adapter = CreateAdapter(connection, transaction);
                    // Mappings are cloned because a mapping that already belongs to another
                    // adapter's collection cannot be added to a second one.
                    if (Mappings != null)
                    {
                        foreach (DataTableMapping mapping in Mappings)
                        {
                            adapter.TableMappings.Add(((ICloneable)mapping).Clone());
                        }
                    }
                    // Rows are processed by RowState; on success the adapter accepts each row's
                    // changes, and rows handled before a failure stay accepted even though the
                    // transaction is rolled back.
                    adapter.Update(Table);
                    succeed = true;
                }
                catch (Exception ex)
                {
                    Exception = ex;
                }

                return succeed;
            }
        }

        /// <summary>
        /// Same save path as SaveDataTable, but the caller supplies all four commands as stored
        /// procedures instead of generated SQL.
        /// </summary>
        public class SaveDataProcedure : SaveDataTable
        {
            private string _InsertQuery;
            private SqlParameter[] _InsertParameters;
            private string _UpdateQuery;
            private SqlParameter[] _UpdateParameters;
            private string _DeleteQuery;
            private SqlParameter[] _DeleteParameters;

            public SaveDataProcedure(DataTable table, string selectProcedure, SqlParameter[] selectParameters, string insertProcedure, SqlParameter[] insertParameters, string updateProcedure, SqlParameter[] updateParameters, string deleteProcedure, SqlParameter[] deleteParameters)
                : base(table, selectProcedure, selectParameters)
            {
                InsertQuery = insertProcedure;
                InsertParameters = insertParameters;
                UpdateQuery = updateProcedure;
                UpdateParameters = updateParameters;
                DeleteQuery = deleteProcedure;
                DeleteParameters = deleteParameters;
            }

            public string InsertQuery
            {
                get { return _InsertQuery;}
                set { _InsertQuery = value;}
            }

            public SqlParameter[] InsertParameters
            {
                get { return _InsertParameters; }
                set { _InsertParameters = value; }
            }

            public string UpdateQuery
            {
                get { return _UpdateQuery;}
                set { _UpdateQuery = value;}
            }

            public SqlParameter[] UpdateParameters
            {
                get { return _UpdateParameters;}
                set { _UpdateParameters = value;}
            }

            public string DeleteQuery
            {
                get { return _DeleteQuery;}
                set { _DeleteQuery = value;}
            }

            public SqlParameter[] DeleteParameters
            {
                get { return _DeleteParameters;}
                set { _DeleteParameters = value;}
            }

            /// <summary>
            /// Builds each command directly, with no SqlCommandBuilder and no schema read, so every
            /// parameter array must be non-null and carry its own SourceColumn bindings.
            /// </summary>
            public override SqlDataAdapter CreateAdapter(SqlConnection connection, SqlTransaction transaction)
            {
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(SelectQuery, connection, transaction);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Parameters are added as given; a SqlParameter object already held by another
                // command's collection cannot be added again, so each procedure needs its own
                // instances.
                adapter.SelectCommand.Parameters.AddRange(SelectParameters);

                adapter.InsertCommand = new SqlCommand(InsertQuery, connection, transaction);
                adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
                adapter.InsertCommand.Parameters.AddRange(InsertParameters);
                // Both copies output parameters and any first returned row from the procedure back
                // into the saved row.
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.Both; 

                adapter.UpdateCommand = new SqlCommand(UpdateQuery, connection, transaction);
                adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
                adapter.UpdateCommand.Parameters.AddRange(UpdateParameters);
                adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.Both; 

                adapter.DeleteCommand = new SqlCommand(DeleteQuery, connection, transaction);
                adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
                adapter.DeleteCommand.Parameters.AddRange(DeleteParameters);
                adapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.Both; 

                return adapter;
            }
        }


		/// <summary>
		/// Contract for items passed to the batch Save: do the work on the given connection and
		/// transaction and return false on failure rather than throwing.
		/// </summary>
		public interface ISaveData
		{
			bool Save(SqlConnection connection, SqlTransaction transaction);
		}
	}
}
