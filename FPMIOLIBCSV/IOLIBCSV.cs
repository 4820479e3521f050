/*
 * Keeps a customer point ledger and its transaction log as two comma-separated text files in the
 * application's base directory, each starting with a header row that every reader skips. A card ID
 * is looked up in the ledger, or registered with the next sequential eight-digit customer ID.
 * Point changes append a timestamped row to the log, then rewrite the ledger through a scratch
 * file. The log can be read back per customer with running totals. All methods are static and
 * share no state beyond these files, and most failures are shown in a message box and turned into
 * a return code rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace FPMIOLIBCSV
{
    /// <summary>
    /// クラス名：IOLIBCSV
    /// </summary>
    /// <remarks>
    /// CSV形式で「ポイントデータ」、「利用履歴データ」の入力出力を行うクラス。
    /// </remarks>
    public class IOLIBCSV
    {
        #region エラーリターン用定数

        /// <summary>
        /// Return codes: 0 for success, 1 for no matching record or no file, and -1 when an
        /// exception was caught or WritePoint got an unknown flag.
        /// </summary>
        private const short RETCODE0 = 0;
        private const short RETCODE1 = 1;
        private const short RETERRCD = -1;

        #endregion

        #region 内部保持変数
        /// <summary>
        /// Ledger rows are card ID, customer ID and points; log rows are timestamp, customer ID,
        /// operation code and signed points. OUTFILE is the scratch file WritePoint writes the new
        /// ledger into before it replaces PNTINFO.
        /// </summary>
        private const string PNTINFO = "PointInfo.csv";
        private const string HSTINFO = "HistoryInfo.csv";
        private const string OUTFILE = "tempFPM";

        /// <summary>
        /// Operation codes stored in the log's third column; WritePoint maps flag 0 to OPEADD, flag
        /// 1 to OPEUSE, and both 2 and 3 to OPEMEG, with 2 subtracting and 3 adding.
        /// </summary>
        private const string OPEADD = "1";
        private const string OPEUSE = "2";
        private const string OPEMEG = "3";
        #endregion

        #region 内部定数
        /// <summary>
        /// Data rows end with this explicit CRLF through Write, while headers are written with
        /// WriteLine and so use the platform line ending.
        /// </summary>
        private const string CRLF = "\r\n";
        #endregion

        #region 内部配列
        /// <summary>
        /// Header text is written only when a file is created; readers never check it and simply
        /// discard the first line.
        /// </summary>
        private const string PNTINFO_HEADER = "IDm,お客様ID,ポイント";
        private const string HSTINFO_HEADER = "利用日時,お客様ID,取引,ポイント";
        #endregion

        /// <summary>
        /// メソッド名：ReadCustomerId
        /// </summary>
        /// <remarks>
        /// ポイントデータよりお客様IDを読み出す。
        /// </remarks>
        /// <returns>
        /// 処理結果(正常：0、異常（データ無し含む）：1)
        /// </returns>
        public static short ReadCustomerId(string felicaID,
                                           out string customerID,
                                           out int point,
                                           out int count)
        {
            // Stays -1 if an exception is caught, since only the success paths assign 0 or 1.
            short ret = RETERRCD;
            string customerId = "";
            int point4CustId = 0;
            int recCount = 0;

            char[] separators = { ',' };
            bool fndFlg = false;

            try
            {
                if (true == System.IO.File.Exists(CombineAppPath(PNTINFO)))
                {
                    using (StreamReader sr = new StreamReader(
                        File.Open(CombineAppPath(PNTINFO), FileMode.Open)))
                    {
                        try
                        {
                            string line;
                            // The first read consumes the header and the second fetches the first
                            // data row; a header-only or empty file skips the loop and returns 1.
                            line = sr.ReadLine();
                            line = sr.ReadLine();
                            while (null != line)
                            {
                                // Counts every data row read, matching or not; after a parse
                                // exception it holds the rows read so far.
                                recCount++;
                                string[] rtnStr = line.Split(separators);

                                // Scanning continues after a hit, so if a card ID appears twice,
                                // the later row's customer ID and points win.
                                if (true == rtnStr[0].Equals(felicaID))
                                {
                                    fndFlg = true;
                                    customerId = rtnStr[1];
                                    // A non-numeric points field, or a row with fewer than three
                                    // fields, throws and ends the read with return -1.
                                    point4CustId = int.Parse(rtnStr[2]);
                                }
                                line = sr.ReadLine();
                            }

                            ret = (fndFlg.Equals(true)) ? RETCODE0 : RETCODE1;
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            sr.Close();
                        }
                    }
                }
                else
                {
                    ret = RETCODE1;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            // The out values are assigned on every path, including after a caught exception, so
            // callers always get defined values.
            customerID = customerId;
            point = point4CustId;
            count = recCount;
            return ret;
        }

        /// <summary>
        /// メソッド名：RegistrationCustomerId
        /// </summary>
        /// <remarks>
        /// ポイントデータへお客様IDの登録を行う。
        /// </remarks>
        /// <returns>
        /// 処理結果(正常：0、異常（データ無し含む）：1)
        /// </returns>
        public static short RegistrationCustomerId(string felicaID)
        {
            short ret = RETERRCD;
            char[] separators = { ',' };

            // Seed used when the ledger has no data rows, so the first registered customer becomes
            // 00000001.
            string customerId = "00000000";

            bool errFlg = false;

            try
            {
                //PointInfoファイルが無い場合はPointInfo.CSVの作成
                if (false == System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO)))
                {
                    // FileMode.Append creates the missing file, which gets only the header row
                    // before the read below.
                    StreamWriter sw = new StreamWriter(
                        File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO), FileMode.Append));
                    sw.WriteLine(PNTINFO_HEADER);
                    sw.Close();
                }

                using (StreamReader sr = new StreamReader(
                       File.Open(CombineAppPath(PNTINFO), FileMode.Open)))
                {
                    try
                    {
                        string line;
                        line = sr.ReadLine();
                        // Only the last data row's customer ID survives the loop, and the new ID
                        // is derived from it alone.
                        line = sr.ReadLine();
                        while (null != line)
                        {
                            string[] rtnStr = line.Split(separators);
                            customerId = rtnStr[1];
                            line = sr.ReadLine();
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        errFlg = true;
                    }
                    finally
                    {
                        sr.Close();
                    }
                }

                // Registration is skipped when reading failed, which leaves ret at -1.
                if (false == errFlg)
                {
                    // Example: a last ID of 00000041 parses to 41, is incremented to 42 and
                    // formatted as 00000042. D8 pads to at least eight digits, so 99999999 becomes
                    // the nine-digit 100000000. The card ID is not checked against existing rows,
                    // so registering it again adds a second row with a new customer ID.
                    int lastCustId = int.Parse(customerId);

                    string addCustId = string.Format("{0:D8}", ++lastCustId);

                    // New customers start with zero points, stored as nine zero digits.
                    string addPoint = string.Format("{0:D9}", 0);

                    StreamWriter sw = new StreamWriter(
                                      File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO), FileMode.Append));

                    try
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.Append(felicaID + ",");
                        sb.Append(addCustId + ",");
                        sb.Append(addPoint + CRLF);

                        sw.Write(sb.ToString());
                        ret = RETCODE0;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        errFlg = true;
                    }
                    finally
                    {
                        sw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            return ret;
        }

        /// <summary>
        /// メソッド名：WritePoint
        /// </summary>
        /// <remarks>
        /// ポイントデータへ加算ポイントを登録を行う。
        /// </remarks>
        /// <returns>
        /// 処理結果(正常：0、異常（データ無し含む）：1)
        /// </returns>
        public static short WritePoint(string customerID,
                                       int point,
                                       byte opeFlag)
        {
            // Any flag other than 0 to 3 returns -1 at once, before any file is touched.
            short ret = RETERRCD;
            bool errFlg = false;
            char[] separators = { ',' };

            int iPoint;
            string ctlCode;

            switch (opeFlag)
            {
                default:
                    return ret;
                case 0:
                    iPoint = point;
                    ctlCode = OPEADD;
                    break;
                case 1:
                    iPoint = -point;
                    ctlCode = OPEUSE;
                    break;
                case 2:
                    iPoint = -point;
                    ctlCode = OPEMEG;
                    break;
                case 3:
                    iPoint = point;
                    ctlCode = OPEMEG;
                    break;
            };
            // Fourteen-digit local timestamp, year first down to seconds, with no separators.
            string sysDt = DateTime.Now.ToString("yyyyMMddHHmmss");
            // D9 pads the magnitude to nine digits and width 10 right-aligns it, so 150 becomes a
            // space followed by 000000150, and -150 becomes -000000150. int.Parse in ReadHistory
            // accepts the leading space.
            string ptDataf = string.Format("{0,10:D9}", iPoint);

            // 履歴ファイルが無い場合はファイル作成
            if (false == System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, HSTINFO)))
            {
                // This creation step and the ledger opening further down sit outside any try
                // block, so an I/O error there reaches the caller as an exception.
                StreamWriter sw = new StreamWriter(
                    File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, HSTINFO), FileMode.Append));
                sw.WriteLine(HSTINFO_HEADER);
                sw.Close();
            }

            // ポイント履歴付与処理
            using (StreamWriter sw = new StreamWriter(
                                     File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, HSTINFO), FileMode.Append)))
            {
                // The log row is appended before the ledger is changed; if the ledger update then
                // fails, the log keeps this row and ret is reset to -1.
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append(sysDt + ",");
                    sb.Append(customerID + ",");
                    sb.Append(ctlCode + ",");
                    sb.Append(ptDataf + CRLF);

                    sw.Write(sb.ToString());
                    ret = RETCODE0;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    errFlg = true;
                }
                finally
                {
                    sw.Close();
                }
            }

            if (false == errFlg)
            {
                // FileMode.Open throws here when the ledger does not exist. The new ledger is
                // built in memory and written to the scratch file, which FileMode.Create truncates
                // if one is left over.
                StreamReader sr = new StreamReader(
                                  File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO), FileMode.Open));
                StreamWriter sw = new StreamWriter(
                                  File.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, OUTFILE), FileMode.Create));
                try
                {
                    StringBuilder sb = new StringBuilder();

                    string line;
                    line = sr.ReadLine();
                    // The header line is copied through unchanged.
                    sb.Append(line + CRLF);
                    line = sr.ReadLine();

                    while (null != line)
                    {
                        string[] rtnStr = line.Split(separators);

                        // Matching is on customer ID, not card ID, and every matching row is
                        // adjusted. If none matches, the ledger is rewritten unchanged and the
                        // method still returns 0.
                        if (true == rtnStr[1].Equals(customerID))
                        {
                            // Example: a stored 000000100 with flag 1 and point 30 gives 70,
                            // written back as 000000070; a result below zero is kept and formatted
                            // with a minus sign, such as -000000005.
                            int tmpPoint = int.Parse(rtnStr[2]) + iPoint;
                            ptDataf = string.Format("{0:D9}", tmpPoint);
                            rtnStr[2] = ptDataf;
                        }
                        // Only the first three fields are written back, so any extra fields in a
                        // row are dropped.
                        sb.Append(rtnStr[0] + ",");
                        sb.Append(rtnStr[1] + ",");
                        sb.Append(rtnStr[2] + CRLF);

                        line = sr.ReadLine();
                    }
                    sw.Write(sb.ToString());


                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    errFlg = true;
                    ret = RETERRCD;
                }
                finally
                {
                    sw.Close();
                    sr.Close();
                }

            }
            if (false == errFlg)
            {
                try
                {
                    // The old ledger is deleted before the move because FileInfo.MoveTo fails when
                    // the destination already exists.
                    System.IO.FileInfo fi = new
                        System.IO.FileInfo(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO));
                    fi.Delete();

                    System.IO.FileInfo fl = new
                        System.IO.FileInfo(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, OUTFILE));
                    fl.MoveTo(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PNTINFO));

                    ret = RETCODE0;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    errFlg = true;
                    ret = RETERRCD;
                }
                finally
                {
                }
            }

            return ret;
        }

        //利用履歴の型定義
        public struct userHistSet
        {
            /// <summary>
            /// One log row as returned to the caller: nowDateT is the timestamp text and actCode
            /// the operation code text.
            /// </summary>
            public string nowDateT;
            public string actCode;
            /// <summary>
            /// The signed log value is split so that at most one of addPoint and usePoint is
            /// nonzero; ttlPoint is the running total up to and including this row.
            /// </summary>
            public int addPoint;
            public int usePoint;
            public int ttlPoint;
        }

        /// <summary>
        /// メソッド名：ReadHistory
        /// </summary>
        /// <remarks>
        /// ポイント利用履歴データよりお客様ＩＤに付与されているポイントを
        /// 確認を行う。
        /// </remarks>
        /// <returns>
        /// 処理結果(正常：0、異常（データ無し含む）：1)
        /// </returns>
        public static short ReadHistory(string customerID,
                                        out userHistSet[] histSet)
        {
            short ret = RETERRCD;
            char[] separators = { ',' };

            int iPoint;
            int totPoint;
            int cntRec;
            // Starts as an empty array, so histSet is non-null on every path, including a missing
            // file or a caught exception.
            userHistSet[] uhs = new userHistSet[0];

            totPoint = 0;
            cntRec = 0;
            histSet = uhs;


            try
            {
                if (true == System.IO.File.Exists(CombineAppPath(HSTINFO)))
                {
                    using (StreamReader sr = new StreamReader(
                        File.Open(CombineAppPath(HSTINFO), FileMode.Open)))
                    {
                        string line;
                        line = sr.ReadLine();
                        line = sr.ReadLine();
                        while (null != line)
                        {
                            string[] rtnStr = line.Split(separators);

                            // Rows are taken in file order, which is append order, so ttlPoint is
                            // a running balance over this customer's log rows.
                            if (true == rtnStr[1].Equals(customerID))
                            {
                                iPoint = int.Parse(rtnStr[3]);

                                totPoint += iPoint;

                                // The array grows by one per matching row, and Array.Resize copies
                                // the existing elements into the larger array.
                                Array.Resize(ref uhs, ++cntRec);

                                uhs[cntRec - 1].nowDateT = rtnStr[0];
                                uhs[cntRec - 1].actCode = rtnStr[2];

                                // Example: values 100 then -30 give entries {add 100, use 0, total
                                // 100} and {add 0, use 30, total 70}; a zero value takes the add
                                // branch with both amounts 0.
                                if (iPoint < 0)
                                {
                                    uhs[cntRec - 1].addPoint = 0;
                                    uhs[cntRec - 1].usePoint = -iPoint;
                                    uhs[cntRec - 1].ttlPoint = totPoint;
                                }
                                else
                                {
                                    uhs[cntRec - 1].addPoint = iPoint;
                                    uhs[cntRec - 1].usePoint = 0;
                                    uhs[cntRec - 1].ttlPoint = totPoint;
                                }
                            }
                            line = sr.ReadLine();
                        }
                        // Assigned only after the whole file is read, so an exception mid-file
                        // leaves histSet empty and returns -1. A file with no rows for this
                        // customer still returns 0 with an empty array.
                        histSet = uhs;
                        ret = RETCODE0;
                    }
                }
                else
                {
                    ret = RETCODE1;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            return ret;
        }

        /// <summary>
        /// Joins a file name with the application's base directory; the other methods also build
        /// the same path inline in several places.
        /// </summary>
        private static string CombineAppPath(
            string filePath)
        {
            return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, filePath);
        }
    }
}
