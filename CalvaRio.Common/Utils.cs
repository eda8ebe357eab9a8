namespace CalvaRio.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Diagnostics;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Linq;

    public static class Utils
    {
        #region Datatable functions
        public static System.Data.DataRow GetDataRow(object o)
        {
            if (o is System.Data.DataRowView)
            {
                return ((System.Data.DataRowView)o).Row;
            }
            if (o is System.Data.DataRow)
            {
                return (System.Data.DataRow)o;
            }
            return null;
        }

        public static DataRowView GetDataRowView(DataView view, DataRow row)
        {
            if (view != null && row != null)
            {
                // This search is linear and compares rows by reference, so a row from a different
                // table never matches.
                foreach (DataRowView rowView in view)
                {
                    if (rowView.Row == row)
                    {
                        return rowView;
                    }
                }
            }
            return null;
        }

        public static int GetDataRowViewRecordIndex(DataView view, DataRow row)
        {
            if (view != null && row != null)
            {
                for (int i = 0; i < view.Count; i++)
                {
                    // This returns the position in the view's current filter and sort order, or -1
                    // if the row is filtered out or belongs to a different view.
                    if (view[i].Row == row)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Performs deep copy.
        /// </summary>        
        public static DataRow CloneDataRow(DataRow original)
        {
            // NewRow creates a detached row with the table's schema. The caller must add it to a
            // table. ReadOnly columns are skipped and keep their default values.
            DataRow clone = original.Table.NewRow();
            foreach (DataColumn col in original.Table.Columns)
                if (!col.ReadOnly)
                    clone[col] = original[col];
            return clone;
        }
        #endregion

        #region Data Type Extensions Conversion
        public static bool GetBoolean(this object o)
        {
            bool value = false;
            if (o != null && o != DBNull.Value)
                value = Convert.ToBoolean(o);
            return value;
        }

        public static bool? GetNullBoolean(this object o)
        {
            bool? value = null;
            if (o != null && o != DBNull.Value)
                value = Convert.ToBoolean(o);
            return value;
        }
        public static Int32? GetNullInt32(object o)
        {
            Int32? value = null;
            // Empty strings give null instead of throwing. Non-numeric text still throws from
            // Convert.ToInt32.
            if (o != null && o != DBNull.Value && IsNullOrEmpty(o) == false)
                value = Convert.ToInt32(o);
            return value;
        }
        public static int GetInt32(this object o)
        {
            return GetInt32(o, 0);
        }
        public static int GetInt32(this object o, int defaultValue)
        {
            int value = defaultValue;

            // Only null, DBNull and empty values fall back to defaultValue. Text that is not
            // numeric throws.
            if (o != null && o != DBNull.Value && IsNullOrEmpty(o) == false)
                value = Convert.ToInt32(o);

            return value;
        }


        public static double GetDouble(object o)
        {
            return GetDouble(o, 0.00);
        }
        public static double GetDouble(object o, double defaultValue)
        {
            if (IsNullOrEmpty(o) == false)
            {
                string value = o.ToString().ToUpper();
                // These NaN markers are checked before parsing, so cells holding "N/A", "NA" or
                // "NaN" give NaN instead of the default value. The comparison uses the upper-cased
                // text.
                if (value.Equals("N/A") == true || value.Equals("NA") == true || value.Equals("NAN") == true ||
                    value.Equals(Double.NaN.ToString().ToUpper()) == true ||
                    value.Equals(Double.NaN.ToString(CultureInfo.GetCultureInfo("en-US")).ToUpper()) == true) return Double.NaN;

                double result = 0.00;
                // The current culture is tried first and en-US with NumberStyles.Any second. For
                // example, "1,5" under a culture whose decimal separator is a comma gives 1.5 from
                // the first attempt.
                if (Double.TryParse(value, out result) || Double.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out result)) return result;
            }
            return defaultValue;
        }

        public static decimal GetDecimal(Object value)
        {
            return GetDecimal(value, new decimal(0));
        }

        private static decimal GetDecimal(object value, decimal defaultValue)
        {
            if (IsNullOrEmpty(value) == false)
            {
                string strValue = value.ToString().ToUpper();
                decimal decimalValue = 0;

                // The text is parsed in the current culture first and then in en-US. Unparseable
                // text returns defaultValue instead of throwing.
                if (Decimal.TryParse(strValue, out decimalValue) == true || Decimal.TryParse(strValue, System.Globalization.NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out decimalValue) == true)
                    return decimalValue;
            }
            return defaultValue;
        }

        public static object GetDataDouble(object o)
        {
            if (IsNullOrEmpty(o) == false)
            {
                string value = o.ToString().ToUpper();
                if (value.Equals("N/A") == true || value.Equals("NA") == true || value.Equals("NAN") == true ||
                    value.Equals(Double.NaN.ToString().ToUpper()) == true ||
                    value.Equals(Double.NaN.ToString(CultureInfo.GetCultureInfo("en-US")).ToUpper()) == true) return Double.NaN;

                double result = 0.00;
                // The original text is parsed here, not the upper-cased copy. A value that cannot
                // be parsed gives DBNull instead of a number, so the result can be written
                // straight into a cell.
                if (Double.TryParse(o.ToString(), out result) || Double.TryParse(o.ToString(), System.Globalization.NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out result)) return result;
            }
            return DBNull.Value;
        }
        #endregion
        #region Object Extension
        public static object GetDataValue(this object o)
        {
            if (IsNullOrEmpty(o))
            {
                return DBNull.Value;
            }
            return o;
        }

        public static TReturn GetValue<TReturn>(object value)
        {
            if (IsNullOrEmpty(value))
            {
                return default(TReturn);
            }
            // This is an unboxing cast, so the stored type must match TReturn exactly. For
            // example, a boxed int read as long throws InvalidCastException.
            return (TReturn)value;
        }
        #endregion

        #region Date Extension
        public static DateTime GetDate(string dateValue)
        {
            DateTime date;
            // Unparseable text gives the current time and not an error, so callers cannot tell a
            // failed parse from the present moment.
            if (DateTime.TryParse(dateValue, out date) || DateTime.TryParse(dateValue, CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date))
            {
                return date;
            }
            return DateTime.Now;
        }

        public static DateTime GetDate(object value)
        {
            string dateValue = Convert.ToString(value);
            DateTime date;
            if (DateTime.TryParse(dateValue, out date) || DateTime.TryParse(dateValue, CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date))
            {
                return date;
            }
            return DateTime.Now;
        }

        public static DateTime? GetNullDate(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime date;
                // Null, empty or unparseable text gives null. The second attempt keeps the kind
                // marked in round-trip strings.
                if (DateTime.TryParse(value, out date) || DateTime.TryParse(value, CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date))
                {
                    return date;
                }
            }
            return null;
        }
        public static DateTime? GetNullDate(object value)
        {
            if (Utils.IsNullOrEmpty(value) == false)
            {
                DateTime date;
                if (DateTime.TryParse(value.ToString(), out date) || DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date))
                {
                    return date;
                }
            }
            return null;
        }
        #endregion

        #region Enumerator Extension
        public static T GetEnumValue<T>(string value)
        {
            // This throws for null, empty or unknown names.
            return (T)Enum.Parse(typeof(T), value);
        }

        public static T GetEnumValue<T>(string value, T defaultValue)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Enum.Parse is case-sensitive here, and it also accepts numeric text even
                    // when no member has that value. Parse errors are swallowed and give
                    // defaultValue.
                    return (T)Enum.Parse(typeof(T), value);
                }
            }
            catch 
            {
            }
            return defaultValue;
        }
        #endregion
        #region Conditional
        public static bool IsFalse(object o)
        {
            bool result;
            if (o != null && o != DBNull.Value)
            {
                // Null and DBNull count as neither true nor false, so IsFalse(x) is not the same
                // as !IsTrue(x).
                result = !Convert.ToBoolean(o);
            }
            else
            {
                result = false;
            }
            return result;
        }
        public static bool IsTrue(object o)
        {
            bool result;
            if (o != null && o != DBNull.Value)
            {
                result = Convert.ToBoolean(o);
            }
            else
            {
                result = false;
            }
            return result;
        }
        public static bool IsNullOrEmpty(object o)
        {
            // Empty means null, DBNull, the empty string, or an array with no elements. A string
            // of spaces is not empty here. Use the overload with trimBefore for that case.
            if (o == null || DBNull.Value.Equals(o) || string.Empty.Equals(o) || ((o is Array) && ((Array)o).Length == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the one-argument overload, this overload never treats an empty array as empty.
        /// </summary>
        public static bool IsNullOrEmpty(object o, bool trimBefore)
        {
            if (o == null || DBNull.Value.Equals(o))
            {
                return true;
            }
            if (trimBefore && o is string)
            {
                o = ((string)o).Trim();
            }
            if (string.Empty.Equals(o))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region DataTable Extensions
        public static DataTable GetDataTable(object o)
        {
            if (o is DataView)
            {
                return ((DataView)o).Table;
            }
            if (o is DataTable)
            {
                return (DataTable)o;
            }
            if (o is DataRow)
            {
                return ((DataRow)o).Table;
            }
            return null;
        }

        /// <summary>
        /// Returns the first row from a query.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static DataRow SelectSingleRow(DataTable table, string filter)
        {
            return SelectSingleRow(table, filter, "", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Returns the first row from a query.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="filter"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static DataRow SelectSingleRow(DataTable table, string filter, string sort)
        {
            return SelectSingleRow(table, filter, sort, DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Returns the first row from a query.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="filter"></param>
        /// <param name="sort"></param>
        /// <param name="recordStates"></param>
        /// <returns></returns>
        public static DataRow SelectSingleRow(DataTable table, string filter, string sort, DataViewRowState recordStates)
        {
            if (table != null)
            {
                // Select applies the filter and sort together with the row-state mask. With
                // CurrentRows, deleted rows are never returned.
                DataRow[] rows = table.Select(filter, sort, recordStates);
                if (rows.Length > 0)
                {
                    return rows[0];
                }
            }
            return null;
        }

        public static DataRow SelectSingleRow(DataTable table, string filter, bool selectLastRow)
        {
            return SelectSingleRow(table, filter, "", DataViewRowState.CurrentRows, selectLastRow);
        }

        public static DataRow SelectSingleRow(DataTable table, string filter, string sort, bool selectLastRow)
        {
            return SelectSingleRow(table, filter, sort, DataViewRowState.CurrentRows, selectLastRow);
        }

        public static DataRow SelectSingleRow(DataTable table, string filter, string sort, DataViewRowState recordStates, bool selectLastRow)
        {
            if (table != null)
            {
                DataRow[] rows = table.Select(filter, sort, recordStates);
                if (rows.Length > 0)
                {
                    // selectLastRow picks the last row in sort order. Without a sort, the table's
                    // order is used.
                    return selectLastRow ? rows[rows.Length - 1] : rows[0];
                }
            }
            return null;
        }
        #endregion

        #region Compression Extensions
        public static byte[] Compress(byte[] data)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // leaveOpen is true, so closing the GZip stream writes the gzip footer while ms
                // stays usable for ToArray. If ms were closed here, ToArray would still work on a
                // MemoryStream, but the footer would be missing without the Close call.
                using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                {
                    gz.Write(data, 0, data.Length);
                    gz.Flush();
                    gz.Close();
                }
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                // ToArray copies the whole buffer no matter where the stream is positioned.
                return ms.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data)
        {
            // Null or empty input returns null instead of an empty array.
            if (!Utils.IsNullOrEmpty(data))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                using (System.IO.MemoryStream ms1 = new System.IO.MemoryStream(data))
                {
                    using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms1, System.IO.Compression.CompressionMode.Decompress))
                    {
                        int read;
                        byte[] temp = new byte[100];
                        // The data is read in 100-byte chunks until Read returns 0. Input that is
                        // not gzip throws InvalidDataException.
                        while ((read = gz.Read(temp, 0, temp.Length)) > 0)
                            ms.Write(temp, 0, read);
                        ms.Flush();
                        gz.Close();
                    }
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    return ms.ToArray();
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The result is base64, so it can be stored in text columns. Any change to the parameters
        /// produces output that the matching Decrypt call can no longer read.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
            // encoding.
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            // The salt and the init vector are read as ASCII, so Decrypt must receive exactly the
            // same strings. The init vector must come to 16 bytes to match the default Rijndael
            // block size.
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            // Convert our plaintext into a byte array.
            // Let us assume that plaintext contains UTF8-encoded characters.
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and 
            // salt value. The password will be created using the specified hash 
            // algorithm. Password creation can be done in several iterations.
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            // The cipher bytes were already taken from the memory stream by ToArray, so closing
            // the streams at this point loses nothing.
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            string cipherText = Convert.ToBase64String(cipherTextBytes);

            // Return encrypted string.
            return cipherText;
        }

        /// <summary>
        /// The cipher text must be base64 produced by Encrypt with the same passphrase, salt, hash
        /// algorithm, iteration count, init vector and key size. Otherwise FromBase64String or the
        /// final block throws.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);

            // Define memory stream which will be used to hold encrypted data.
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);

            // Since at this point we don't know what the size of decrypted data
            // will be, allocate the buffer long enough to hold ciphertext;
            // plaintext is never longer than ciphertext.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // Start decrypting.
            int decryptedByteCount = 0;
            int readCount;
            while ((readCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                decryptedByteCount += readCount;

            // Close both streams.
            memoryStream.Close();
            // decryptedByteCount, not the buffer length, limits the bytes decoded below. The
            // buffer is as long as the ciphertext, so padding bytes past the count are left out of
            // the text.
            cryptoStream.Close();

            // Convert decrypted data into a string. 
            // Let us assume that the original plaintext string was UTF8-encoded.
            string plainText = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

            // Return decrypted string.   
            return plainText;
        }

        /// <summary>
        /// Returns a write-mode stream over baseStream. Plaintext written to it comes out encrypted
        /// in baseStream. The caller owns the returned stream and must call FlushFinalBlock or
        /// Close on it, or the last padded block is never written. Closing it also closes
        /// baseStream.
        /// </summary>
        public static System.Security.Cryptography.CryptoStream Encrypt(System.IO.Stream baseStream, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            // keySize is given in bits and divided by 8 to get bytes. For example, 256 gives a
            // 32-byte key. Rijndael accepts only 128, 192 or 256 bits here.
            byte[] keyBytes = password.GetBytes(keySize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(baseStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

            return cryptoStream;
        }

        /// <summary>
        /// Returns a read-mode stream that decrypts baseStream as it is read. The key parameters
        /// must match those used with Encrypt, or reading fails or yields wrong bytes. The caller
        /// must dispose the returned stream.
        /// </summary>
        public static System.Security.Cryptography.CryptoStream Decrypt(System.IO.Stream baseStream, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(baseStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            return cryptoStream;
        }

        private static Random _HashRandomizer = null;

        /// <summary>
        /// Lazy creation is not synchronized, so two first callers could each create an instance.
        /// The lock in Hash then uses whichever instance the getter returns.
        /// </summary>
        private static Random HashRandomizer
        {
            get
            {
                if (_HashRandomizer == null)
                {
                    _HashRandomizer = new Random();
                }
                return _HashRandomizer;
            }
        }


        /// <summary>
        /// This function salts and uses the cryptographic class specific cryptographic class to hash the provided password.
        /// </summary>
        /// <param name="password">Password to hash.</param>
        /// <param name="algorithm">Cryptographic class to use.</param>
        /// <param name="salt">Random salt bytes to append to the password.</param>
        /// <returns>Returns the password that has been salted and hashed with the specified cryptographic algorithm.</returns>
        public static byte[] Hash(string password, System.Security.Cryptography.HashAlgorithm algorithm, out byte[] salt)
        {
            // The lock only guards the shared Random while the salt length is drawn, because
            // Random is not thread-safe. Next(5, 10) gives a length of 5 to 9 bytes, since the
            // upper bound is exclusive.
            lock (HashRandomizer)
            {
                //Salting the password will add randomness to the hash ensuring that if someone does get access to the password file that lookup tables won't work.
                salt = new byte[HashRandomizer.Next(5, 10)];
            }
            System.Security.Cryptography.RNGCryptoServiceProvider rngcsp = new System.Security.Cryptography.RNGCryptoServiceProvider();
            // GetNonZeroBytes fills the whole salt from the cryptographic generator, so no salt
            // byte is zero. The caller must keep the salt returned through the out parameter,
            // because checking a password later needs the same bytes passed to the overload that
            // takes a salt.
            rngcsp.GetNonZeroBytes(salt);

            return Hash(password, algorithm, salt);
        }

        public static byte[] Hash(string password, System.Security.Cryptography.HashAlgorithm algorithm, byte[] salt)
        {
            // The password is read as UTF-8, so each non-ASCII character keeps its own bytes, and
            // an ASCII character is one byte.
            byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(password);
            //We'll create a byte string that has the combined size of the salt and the password so that we can easily salt the array.
            byte[] passwordAndSaltBytes = new byte[passwordBytes.Length + salt.Length];

            // The salt goes right after the password. For example, "abc" with a 6-byte salt gives
            // a 9-byte buffer: bytes 0 to 2 are the password and bytes 3 to 8 are the salt.
            System.Array.Copy(passwordBytes, 0, passwordAndSaltBytes, 0, passwordBytes.Length);
            // The salt is appended after the password bytes. Reversing this order would give
            // different hashes, so stored hashes would no longer match.
            System.Array.Copy(salt, 0, passwordAndSaltBytes, passwordBytes.Length, salt.Length);

            //Return the resulting hash of the provided algorithm.
            return algorithm.ComputeHash(passwordAndSaltBytes);
        }

        public static byte[] Hash<Algorithm>(string password, out byte[] salt) where Algorithm : System.Security.Cryptography.HashAlgorithm, new()
        {
            // A new algorithm instance is created for each call and disposed afterwards, so
            // concurrent callers never share hash state.
            using (Algorithm algorithm = new Algorithm())
            {
                byte[] hash = Hash(password, algorithm, out salt);
                algorithm.Clear();

                return hash;
            }
        }

        public static byte[] Hash<Algorithm>(string password, byte[] salt) where Algorithm : System.Security.Cryptography.HashAlgorithm, new()
        {
            using (Algorithm algorithm = new Algorithm())
            {
                byte[] hash = Hash(password, algorithm, salt);
                algorithm.Clear();

                return hash;
            }
        }

        #region Metodos Utilitarios Reflecion
        /// <summary>
        /// Ejecutar un Metodo de una Instacia.
        /// </summary>
        /// <param name="sMethodName">Nombre del Metodo</param>
        /// <param name="target">Instacia donde esta el Metodo</param>
        /// <param name="aobjParams">Lista de los Parametros del Metodo.</param>
        /// <returns>Object resultado de la funcion.</returns>
        public static System.Object RunInstanceMethod(System.Type type, string name, object target, object[] aobjParams)
        {
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            return RunMethod(type, name, target, aobjParams, eFlags, null);
        }
        public static System.Object RunInstanceMethod(System.Type type, string name, object target, System.Type[] types, object[] aobjParams)
        {
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            return RunMethod(type, name, target, aobjParams, eFlags, types);
        }
        private static System.Object RunMethod(System.Type type, string name, object target, object[] aobjParams, System.Reflection.BindingFlags eFlags, System.Type[] types)
        {
            try
            {
                System.Reflection.MethodInfo m;
                if (types == null)
                {
                    // Without types, an overloaded name throws AmbiguousMatchException. Use the
                    // overload that takes types to choose one.
                    m = type.GetMethod(name, eFlags);
                }
                else
                {
                    m = type.GetMethod(name, eFlags, null, types, null);
                }

                // A missing member is reported as an ArgumentException naming the type. Exceptions
                // from the invoked method arrive wrapped in TargetInvocationException.
                if (m == null)
                    throw new System.ArgumentException("There is no method '" + name + "' for type '" + type + "'.");

                return m.Invoke(target, aobjParams);
            }
            catch { throw; }
        }

        /// <summary>
        /// Actualiza una Propiedad de una Instancia.
        /// </summary>
        /// <param name="sPropertyName">Nombre de la Propiedad.</param>
        /// <param name="target">Instancia donde esta la Propiedad.</param>
        /// <param name="aobjParams">Lista de los Parametros de la Propiedad.</param>
        /// <param name="value">Valor.</param>
        public static void SetInstanceProperty(System.Type type, string name, object target, object[] aobjParams, object value)
        {
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            SetInstanceProperty(type, name, target, aobjParams, eFlags, value);
        }
        public static void SetInstanceProperty(System.Type type, string name, object target, object[] aobjParams, System.Reflection.BindingFlags eFlags, object value)
        {
            try
            {
                System.Reflection.PropertyInfo p = type.GetProperty(name, eFlags);
                if (p == null)
                    throw new System.ArgumentException("There is no property '" + name + "' for type '" + type + "'.");

                // aobjParams holds the index arguments for indexed properties, and it is null for
                // ordinary ones.
                p.SetValue(target, value, aobjParams);
            }
            catch { throw; }
        }

        /// <summary>
        /// Obtiene una Propiedad de una Instancia.
        /// </summary>
        /// <param name="sPropertyName">Nombre de la Propiedad.</param>
        /// <param name="target">Instancia donde esta la Propiedad.</param>
        /// <param name="aobjParams">Lista de los Parametros de la Propiedad.</param>
        /// <returns>Valor requerido.</returns>
        public static System.Object GetInstanceProperty(System.Type type, string name, object target, object[] aobjParams)
        {
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            return GetInstanceProperty(type, name, target, aobjParams, eFlags);
        }
        public static System.Object GetInstanceProperty(System.Type type, string name, object target, object[] aobjParams, System.Reflection.BindingFlags eFlags)
        {
            try
            {
                System.Reflection.PropertyInfo p = type.GetProperty(name, eFlags);
                if (p == null)
                    throw new System.ArgumentException("There is no property '" + name + "' for type '" + type + "'.");

                return p.GetValue(target, aobjParams);
            }
            catch { throw; }
        }

        /// <summary>
        /// Obtiene un Campo de una Instancia().
        /// </summary>
        /// <param name="sFieldName">Nombre del Campo.</param>
        /// <param name="target">Instancia donde esta el Campo.</param>
        /// <returns>Valor requerido.</returns>
        public static System.Object GetInstanceField(System.Type type, string name, object target)
        {
            System.Reflection.BindingFlags eFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            return GetInstanceField(type, name, target, eFlags);
        }
        public static System.Object GetInstanceField(System.Type type, string name, object target, System.Reflection.BindingFlags eFlags)
        {
            try
            {
                System.Reflection.FieldInfo f = type.GetField(name, eFlags);
                if (f == null)
                    throw new System.ArgumentException("There is no field '" + name + "' for type '" + type + "'.");

                return f.GetValue(target);
            }
            catch { throw; }
        }

        /// <summary>
        /// Creates a data source for a data bindable control or component to work over <typeparamref name="TEnum" />.
        /// </summary>
        /// <typeparam name="TEnum">Type of the enumeration.</typeparam>
        /// <returns>The data source.</returns>
        public static DataTable CreateEnumDataSource<TEnum>()
        {
            Type enumType = typeof(TEnum);

            // Creates the data source fromo values' names
            return Utils.CreateEnumDataSource<TEnum>(delegate(TEnum value)
            {
                return Enum.GetName(enumType, value);
            });
        }

        /// <summary>
        /// Creates a data source for a data bindable control or component to work over <typeparamref name="TEnum" />.
        /// </summary>
        /// <typeparam name="TEnum">Type of the enumeration.</typeparam>
        /// <returns>The data source.</returns>
        public static DataTable CreateEnumDataSource<TEnum>(Func<TEnum, string> getNameDelegate)
        {
            Type type = typeof(TEnum);

            if (type.IsEnum)
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("Name");
                // The Value column is typed as the enum, so bound controls receive enum values,
                // not integers.
                dt.Columns.Add("Value", type);

                foreach (object element in Enum.GetValues(type))
                {
                    // Rows follow Enum.GetValues order, which is sorted by the underlying value,
                    // not by declaration order.
                    dt.Rows.Add(new object[] { getNameDelegate((TEnum)element), element, });
                }

                return dt;
            }
            else
            {
                throw new ArgumentException("Type TEnum is not an enumeration.");
            }
        }
        #endregion

        #region Messages

        public static string GetDataSetErrors(DataSet ds)
        {
            List<string> tablesWithErrors = new List<string>();
            foreach (DataTable table in ds.Tables)
            {
                // Only the names of tables with row errors are listed. The result is empty when
                // there are none.
                if (table.HasErrors == true)
                {
                    tablesWithErrors.Add(table.TableName);
                }
            }
            return string.Join(", ", tablesWithErrors.ToArray());
        }
        #endregion

        public static PerformanceUtil Performance
        {
            get
            {
                if (_performance == null)
                {
                    _performance = new PerformanceUtil();
                }
                return _performance;
            }
        }

        private static PerformanceUtil _performance;

        public class PerformanceUtil
        {
            public TimeSpan ElapsedTime(Action action)
            {
                Stopwatch sw = Stopwatch.StartNew();

                action();
                
                sw.Stop();

                return sw.Elapsed;
            }

            public TimeSpan ElapsedTime(Action action, int times)
            {
                Stopwatch sw = Stopwatch.StartNew();

                // The time covers all the calls together, not each one. Zero or a negative count
                // returns almost no time.
                for (int i = 0; i < times; i++)
                {
                    action(); 
                }

                sw.Stop();

                return sw.Elapsed;
            }
        }

        /// <summary>
        /// Two blank values count as equal, and a blank value never equals a non-blank one. Other
        /// values are tried in three stages, from strict to loose: compared with all non-letters
        /// and non-digits removed, then compared as sets of words, then compared after word
        /// substitutions.
        /// </summary>
        public static bool AreLikelyEquals(string value1, string value2)
        {
            if (Utils.IsNullOrEmpty(value1) || Utils.IsNullOrEmpty(value2))
                return Utils.IsNullOrEmpty(value1) && Utils.IsNullOrEmpty(value2);

            //First values without blanks
            string singlevalue1 = EscapeString(value1).ToUpper();
            string singlevalue2 = EscapeString(value2).ToUpper();
            bool result = string.Equals(singlevalue1, singlevalue2, StringComparison.CurrentCultureIgnoreCase);

            if (result == false)
            {
                //Values with blanks as it is
                var words1 = Regex.Split(value1, @"\W+").Select(word => word.NormalizeString().ToUpper());
                var words2 = Regex.Split(value2, @"\W+").Select(word => word.NormalizeString().ToUpper());

                //Map into all words instead one string
                result = (words1.All(word1 => words2.Contains(word1)) && words2.All(word2 => words1.Contains(word2)));
            }

            if (result == false)
            {
                // Values with alternate wordings

                List<Equivalence> equivalences = GetEquivalentWordings();

                foreach (Equivalence equivalence in equivalences)
                {
                    // First word befofe Alternate word
                    singlevalue1 = singlevalue1.Replace(equivalence.Wording, equivalence.AlternateWording);
                    singlevalue2 = singlevalue2.Replace(equivalence.Wording, equivalence.AlternateWording);

                    result = string.Equals(singlevalue1, singlevalue2, StringComparison.CurrentCultureIgnoreCase);

                    if (result == false)
                    {
                        // Alternate word befofe First Wording
                        singlevalue1 = singlevalue1.Replace(equivalence.AlternateWording, equivalence.Wording);
                        singlevalue2 = singlevalue2.Replace(equivalence.AlternateWording, equivalence.Wording);
                        result = string.Equals(singlevalue1, singlevalue2, StringComparison.CurrentCultureIgnoreCase);
                    }

                    if (result == true)
                        break;
                }
            }

            return result;
        }

        private static List<Equivalence> GetEquivalentWordings()
        {
            List<Equivalence> equivalences = new List<Equivalence>();
           
            // Entries are matched as substrings of the upper-cased, space-free value, so they must
            // be written in upper case without spaces.
            equivalences.Add(new Equivalence { Wording = "DUEADES", AlternateWording = "PARDES" });

            return equivalences;
        }

        private class Equivalence
        {
            public string Wording { get; set; }
            public string AlternateWording { get; set; }
        }

        /// <summary>
        /// Strips the accents from a text (decomposes it and drops the combining marks), so that
        /// "Crème" and "Creme" compare as the same word.
        /// </summary>
        public static string NormalizeString(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder plainChars = new StringBuilder();
            foreach (char c in value.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    plainChars.Append(c);
            }
            return plainChars.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Each character that is not a letter or digit becomes a space, and then every space is
        /// removed. For example, "A-b c" becomes "Abc". Null or empty input is returned as it is.
        /// </summary>
        private static string EscapeString(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                name = name.NormalizeString();

                StringBuilder normalChars = new StringBuilder();
                for (int i = 0; i < name.Length; i++)
                {
                    normalChars.Append(char.IsLetterOrDigit(name[i]) ? name[i] : ' ');
                }

                name = normalChars.ToString();

                // "[ ]{1,}" matches runs of spaces, and replacing them with "" removes every
                // space. This leaves one joined string for comparison.
                name = Regex.Replace(name, "[ ]{1,}", "", RegexOptions.None);
            }
            return name;
        }
    }
}
