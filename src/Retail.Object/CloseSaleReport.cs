/*
 * Writes end-of-day closing sales reports as text files under a caller-given folder, in three
 * layouts. Callers reach the methods through a lazily created single instance. Each method builds
 * a directory path from the location and creates the directory if it is missing. It then composes
 * a file name, opens that file for appending and writes its lines, and an empty catch absorbs any
 * exception so the caller is never told of a failure. The first method writes one fixed-width
 * ASCII amount line, the second writes 24 pipe-separated hourly lines from a DataSet, and the
 * third replaces any earlier file with a small comma-separated report.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Retail.Util;
using System.IO;

namespace Retail.Object
{
    public class CloseSaleReport
    {
        //Instance
        private static CloseSaleReport m_CloseSaleReport = null;

        private CloseSaleReport()
        {

        }

        /// <summary>
        /// The constructor is private, so this property is the only way to get an instance; it is
        /// created on first access and the same object is returned afterward.
        /// </summary>
        public static CloseSaleReport Instance
        {
            get
            {
                if (m_CloseSaleReport == null)
                {
                    m_CloseSaleReport = new CloseSaleReport();
                }

                return m_CloseSaleReport;
            }
        }

        /// <summary>
        /// 마감 정산 전문작성
        /// </summary>
        public void WriteCloseReport_IMM(
                                string Store_ID
                                , string Locateion
                                , string FileInfo1
                                , string FileInfo2
                                , string FileInfo3
                                , string FileInfo4
                                , string FileInfo5                         
                                , string FileGubun
                                , string LastDate
                                , string LastCount
                                , object Value
                                , string HDate
                        )
        {
            string strFilePath = string.Empty;
            string strFileName = string.Empty;

            try
            {
                strFilePath = Locateion + Path.DirectorySeparatorChar;
                strFileName = "";

                //디렉토리가 없을 경우 만든다.
                DirectoryInfo di = new DirectoryInfo(strFilePath);
                if (di.Exists == false)
                {
                    di.Create();
                }

                //1. 파일명 구성
                strFileName = strFileName.Trim() + FileInfo1.Trim();
                // The name starts with FileInfo1, and each non-empty later part is prefixed by
                // FileGubun; for example FileInfo1 "CS", FileGubun "_", FileInfo2 "LastCount" and
                // LastCount "7" give "CS_008", because 7 + 1 is formatted as "000".
                if (FileInfo2.Trim() != "")
                {
                    if (FileInfo2.Trim() == "LastCount")
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + string.Format("{0:000}", Retail.Util.ConvertUtil.Instance.ToDecimal(LastCount)+1);
                    }
                    else
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo2.Trim();
                    }
                }

                // A null part makes Trim throw, which the empty catch absorbs, so no file is
                // written.
                if (FileInfo3.Trim() != "")
                {
                    strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo3.Trim();
                }

                if (FileInfo4.Trim() != "")
                {
                    strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo4.Trim();
                }

                if (FileInfo5.Trim() != "")
                {
                    strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo5.Trim();
                }

                // Append mode creates the file when it is absent and otherwise adds to its end, so
                // repeated calls with the same name pile up lines in one file.
                using (FileStream oFileStream = new FileStream(string.Format("{0}{1}.txt", strFilePath, strFileName), FileMode.Append, FileAccess.Write))
                {
                    // ASCII encoding turns any non-ASCII character in the store ID or date into a
                    // question mark.
                    using (StreamWriter oWrite = new StreamWriter(oFileStream, System.Text.Encoding.ASCII))
                    {
                        string PrintLine = string.Empty;

                        // The date comes from LoginPOS.Instance.WorkEnd.HDATE, not from the HDate
                        // parameter, and a numeric Value is padded to eight integer digits and two
                        // decimals, so 1234.5 becomes "00001234.50".
                        PrintLine = Store_ID + LoginPOS.Instance.WorkEnd.HDATE + string.Format("{0:00000000.00}", Value);

                        oWrite.WriteLine(PrintLine);

                        oWrite.Flush();
                        oWrite.Close();
                    }
                    oFileStream.Close();
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// 마감 정산 전문작성
        /// </summary>
        public void WriteCloseReport_PP(
                                string Store_ID
                                , string Locateion
                                , string FileInfo1
                                , string FileInfo2
                                , string FileInfo3
                                , string FileInfo4
                                , string FileInfo5
                                , string FileGubun
                                , string LastDate
                                , string LastCount
                                , DataSet DataSet
                                , string HDate
                        )
        {
            string strFilePath = string.Empty;
            string strFileName = string.Empty;

            try
            {
                strFilePath = Locateion + Path.DirectorySeparatorChar;
                strFileName = "";

                //디렉토리가 없을 경우 만든다.
                DirectoryInfo di = new DirectoryInfo(strFilePath);
                if (di.Exists == false)
                {
                    di.Create();
                }

                //1. 파일명 구성
                strFileName = strFileName.Trim() + FileInfo1.Trim();
                if (FileInfo2.Trim() != "")
                {
                    // The keyword "Date" is replaced by the first eight characters of the current
                    // yyyyMMddHHmmss timestamp, that is, today's year, month and day.
                    if (FileInfo2.Trim() == "Date")
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + System.DateTime.Now.ToString("yyyyMMddHHmmss").Substring(0, 8);
                    }
                    else
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo2.Trim();
                    }
                }

                if (FileInfo3.Trim() != "")
                {
                    // The keyword "Time" takes characters 8 to 13 of a second DateTime.Now call,
                    // giving HHmmss; the two calls are separate, so a call made across midnight
                    // can pair one day's date with the next day's time.
                    if (FileInfo3.Trim() == "Time")
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + System.DateTime.Now.ToString("yyyyMMddHHmmss").Substring(8, 6);
                    }
                    else
                    {
                        strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo3.Trim();
                    }
                }

                if (FileInfo4.Trim() != "")
                {
                    strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo4.Trim();
                }

                if (FileInfo5.Trim() != "")
                {
                    strFileName = strFileName.Trim() + FileGubun.Trim() + FileInfo5.Trim();
                }

                using (FileStream oFileStream = new FileStream(string.Format("{0}{1}.txt", strFilePath, strFileName), FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter oWrite = new StreamWriter(oFileStream, System.Text.UTF8Encoding.UTF8))
                    {
                        // Exactly 24 lines are written, one per hour 0 to 23, and an hour with no
                        // matching row keeps the zero defaults declared below.
                        for (int i = 0; i < 24; i++)
                        {
                            string PrintLine = string.Empty;
                            string sHDate = string.Empty;
                            string sHTime = string.Empty;
                            string sTranCnt = "0";
                            string sSales = "0.00";
                            string sHSales = "0.00";
                            string sHCost = "0.00";

                            // HDate is read as yyyyMMdd and reordered to ddMMyyyy; a value shorter
                            // than eight characters makes Substring throw and ends the write
                            // silently.
                            sHDate = HDate.Substring(6, 2) + HDate.Substring(4, 2) + HDate.Substring(0, 4);
                            // The hour label marks the last minute of the hour, so i = 7 gives
                            // "0759".
                            sHTime = string.Format("{0:00}", i) + "59";

                            // A linear search looks for the first row whose column 0 converts to
                            // the current hour, and columns 1 to 4 then supply the count and the
                            // three amounts; rows whose hour falls outside 0 to 23 are never
                            // printed.
                            for (int j = 0; j < DataSet.Tables[0].Rows.Count; j++)
                            {
                                if (i == Retail.Util.ConvertUtil.Instance.ToInt32(DataSet.Tables[0].Rows[j][0]))
                                {
                                    sTranCnt = Retail.Util.ConvertUtil.Instance.ToString(DataSet.Tables[0].Rows[j][1]);
                                    sSales = Retail.Util.ConvertUtil.Instance.ToString(DataSet.Tables[0].Rows[j][2]);
                                    sHSales = Retail.Util.ConvertUtil.Instance.ToString(DataSet.Tables[0].Rows[j][3]);
                                    sHCost = Retail.Util.ConvertUtil.Instance.ToString(DataSet.Tables[0].Rows[j][4]);
                                    break;
                                }
                            }

                            // Fields are pipe-separated, with LastCount in the third position and
                            // a constant 0 closing each line.
                            PrintLine = Store_ID + "|" + sHDate + "|" + LastCount + "|" + sHTime + "|" + sTranCnt + "|" + sSales + "|" + sHSales + "|" + sHCost + "|0";

                            oWrite.WriteLine(PrintLine);
                        }

                        oWrite.Flush();
                        oWrite.Close();
                    }
                    oFileStream.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 마감 정산 전문작성
        /// </summary>
        public void WriteCloseReport_MeltevoMeltevoQB(
                                string Store_ID
                                , string Locateion
                                , string FileInfo1
                                , string FileInfo2
                                , string FileInfo3
                                , string FileInfo4
                                , string FileInfo5
                                , string FileGubun
                                , string LastDate
                                , string LastCount
                                , DataSet DataSet
                                , string HDate
                        )
        {
            string strFilePath = string.Empty;
            string strFileName = string.Empty;
            
            try
            {
                strFilePath = Locateion + Path.DirectorySeparatorChar;
                // The name uses HDate characters 2 to 7 and then characters 6 to 7; with Store_ID
                // "S1" and HDate "12345678" it is "S1_345678_D_78".
                strFileName = Store_ID + "_" + HDate.Substring(2, 6) + "_D_" + HDate.Substring(6, 2);

                //디렉토리가 없을 경우 만든다.
                DirectoryInfo di = new DirectoryInfo(strFilePath);
                if (di.Exists == false)
                {
                    di.Create();
                }

                // Any existing file of that name is deleted first, so the append below starts
                // fresh and each call leaves exactly one report.
                if (File.Exists(string.Format("{0}{1}.txt", strFilePath, strFileName)))
                {
                    FileInfo orgFI = new FileInfo(string.Format("{0}{1}.txt", strFilePath, strFileName));
                    orgFI.Delete();
                }

                using (FileStream oFileStream = new FileStream(string.Format("{0}{1}.txt", strFilePath, strFileName), FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter oWrite = new StreamWriter(oFileStream, System.Text.UTF8Encoding.UTF8))
                    {
                        string PrintLine = string.Empty;
                        string sHDate = string.Empty;

                        // Year, month and day become three separate comma-separated columns to
                        // match the TxnYear, TxnMonth and TxnDate header fields.
                        sHDate = HDate.Substring(0, 4) + "," + HDate.Substring(4, 2) + "," + HDate.Substring(6, 2);

                        PrintLine = "EID,TxnYear,TxnMonth,TxnDate,TxnAmount,TxnVoid";
                        PrintLine = PrintLine + Environment.NewLine;
                        // Only the first row of the first table is read, with column 0 as the
                        // amount and column 1 as the void value, each formatted to two decimals;
                        // an empty table throws here after the file was already created, leaving
                        // an empty file.
                        PrintLine = PrintLine + Store_ID + "," + sHDate + "," + string.Format("{0:F2}", DataSet.Tables[0].Rows[0].ItemArray[0]) + "," + string.Format("{0:F2}", DataSet.Tables[0].Rows[0].ItemArray[1]);
                        PrintLine = PrintLine + Environment.NewLine;
                        PrintLine = PrintLine + "END";
                        
                        // Environment.NewLine separates the header, data and END lines inside one
                        // string, and WriteLine adds a final line break after END.
                        oWrite.WriteLine(PrintLine);
                        
                        oWrite.Flush();
                        oWrite.Close();
                    }
                    oFileStream.Close();
                }
            }
            catch
            {

            }
        }
    }
}
