using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZK1404
{
    internal sealed class FormLayout
    {
        public static string childFont = DatabaseManager.QuoteLine(2159);
        public static string keywordsID = DatabaseManager.QuoteLine(2178);
        public static string previousOutput = DatabaseManager.QuoteLine(2195);
        public static string activeAddress = DatabaseManager.QuoteLine(2212);
        public static string logPosition = DatabaseManager.QuoteLine(2229);
        public static string dataSet = DatabaseManager.QuoteLine(2248);
        public static string managerDisposed = DatabaseManager.QuoteLine(2263);
        public static string addressCache = "";
        public static string variableCount = "";
        public static bool firstOptions = AspectContext.SelectConfig(720) != 0;
        public static string nameCollection = "";
        public static bool dataMap = AspectContext.SelectConfig(724) != 0;
        public static string fontHandle = "";
        public static bool lastNode = AspectContext.SelectConfig(728) != 0;
        public string urlCount = DatabaseManager.QuoteLine(2112);
        public SqlConnection namesCount;
        public SqlCommand lastManager;
        public SqlDataAdapter messageHandle;

        public FormLayout()
        {
            namesCount = new SqlConnection();
            lastManager = new SqlCommand();
            messageHandle = new SqlDataAdapter();
            lastManager.Connection = namesCount;
            messageHandle.SelectCommand = lastManager;
        }

        public bool ReplaceView(string path)
        {
            fontHandle = path;
            try
            {
                string text = AppDomain.CurrentDomain.BaseDirectory;
                if ((File.Exists(string.Concat(text, DatabaseManager.QuoteLine(1), fontHandle, DatabaseManager.QuoteLine(4))) ? 1 : 0) == AspectContext.SelectConfig(0))
                {
                    return AspectContext.SelectConfig(4) != 0;
                }
                StreamReader streamReader = new StreamReader(string.Concat(text, DatabaseManager.QuoteLine(1), fontHandle, DatabaseManager.QuoteLine(4)));
                string content = ResolveIcon(streamReader.ReadToEnd(), AspectContext.SelectConfig(8));
                char[] separators = new char[AspectContext.SelectConfig(12)];
                separators[AspectContext.SelectConfig(16)] = (char)AspectContext.SelectConfig(20);
                string[] array = content.Split(separators);
                if (array.Length < AspectContext.SelectConfig(24))
                {
                    streamReader.Close();
                    return AspectContext.SelectConfig(28) != 0;
                }
                if (array.Length > AspectContext.SelectConfig(32))
                {
                    dataSet = array[AspectContext.SelectConfig(36)];
                }
                if (array.Length > AspectContext.SelectConfig(40))
                {
                    managerDisposed = array[AspectContext.SelectConfig(44)];
                }
                if (array.Length > AspectContext.SelectConfig(48))
                {
                    addressCache = array[AspectContext.SelectConfig(52)];
                }
                if (array.Length > AspectContext.SelectConfig(56))
                {
                    variableCount = array[AspectContext.SelectConfig(60)];
                }
                streamReader.Close();
                string[] array2 = new string[AspectContext.SelectConfig(64)];
                array2[AspectContext.SelectConfig(68)] = DatabaseManager.QuoteLine(13);
                array2[AspectContext.SelectConfig(72)] = dataSet;
                array2[AspectContext.SelectConfig(76)] = DatabaseManager.QuoteLine(40);
                array2[AspectContext.SelectConfig(80)] = managerDisposed;
                array2[AspectContext.SelectConfig(84)] = DatabaseManager.QuoteLine(176);
                array2[AspectContext.SelectConfig(88)] = urlCount;
                nameCollection = string.Concat(array2);
                if (addressCache != "")
                {
                    array2 = new string[AspectContext.SelectConfig(92)];
                    array2[AspectContext.SelectConfig(96)] = DatabaseManager.QuoteLine(181);
                    array2[AspectContext.SelectConfig(100)] = addressCache;
                    array2[AspectContext.SelectConfig(104)] = DatabaseManager.QuoteLine(256);
                    array2[AspectContext.SelectConfig(108)] = managerDisposed;
                    array2[AspectContext.SelectConfig(112)] = DatabaseManager.QuoteLine(293);
                    array2[AspectContext.SelectConfig(116)] = dataSet;
                    array2[AspectContext.SelectConfig(120)] = DatabaseManager.QuoteLine(176);
                    nameCollection = string.Concat(array2);
                }
                if (variableCount != "")
                {
                    array2 = new string[AspectContext.SelectConfig(124)];
                    array2[AspectContext.SelectConfig(128)] = DatabaseManager.QuoteLine(181);
                    array2[AspectContext.SelectConfig(132)] = addressCache;
                    array2[AspectContext.SelectConfig(136)] = DatabaseManager.QuoteLine(322);
                    array2[AspectContext.SelectConfig(140)] = variableCount;
                    array2[AspectContext.SelectConfig(144)] = DatabaseManager.QuoteLine(256);
                    array2[AspectContext.SelectConfig(148)] = managerDisposed;
                    array2[AspectContext.SelectConfig(152)] = DatabaseManager.QuoteLine(293);
                    array2[AspectContext.SelectConfig(156)] = dataSet;
                    array2[AspectContext.SelectConfig(160)] = DatabaseManager.QuoteLine(343);
                    nameCollection = string.Concat(array2);
                }
                if (dataSet.ToUpper() == DatabaseManager.QuoteLine(388))
                {
                    array2 = new string[AspectContext.SelectConfig(164)];
                    array2[AspectContext.SelectConfig(168)] = DatabaseManager.QuoteLine(409);
                    array2[AspectContext.SelectConfig(172)] = text;
                    array2[AspectContext.SelectConfig(176)] = DatabaseManager.QuoteLine(502);
                    array2[AspectContext.SelectConfig(180)] = managerDisposed;
                    array2[AspectContext.SelectConfig(184)] = DatabaseManager.QuoteLine(523);
                    nameCollection = string.Concat(array2);
                    nameCollection = string.Concat(DatabaseManager.QuoteLine(634), managerDisposed, DatabaseManager.QuoteLine(770));
                }
                return AspectContext.SelectConfig(188) != 0;
            }
            catch
            {
                return AspectContext.SelectConfig(192) != 0;
            }
        }

        public static string ResolveIcon(string source, int key)
        {
            char[] array = source.ToCharArray();
            char[] array2 = new char[array.Length];
            for (int num = AspectContext.SelectConfig(196); num < array.Length; num += AspectContext.SelectConfig(200))
            {
                int c = array[num];
                c -= key;
                array2[num] = (char)c;
            }
            string text = "";
            for (int num2 = AspectContext.SelectConfig(204); num2 < array2.Length; num2 += AspectContext.SelectConfig(208))
            {
                text = string.Concat(text, array2[num2].ToString());
            }
            return text;
        }

        public bool ReplaceResource(string publicKey)
        {
            return AspectContext.SelectConfig(212) != 0;
        }

        public bool UncheckXmlFile()
        {
            dataMap = AspectContext.SelectConfig(284) != 0;
            try
            {
                if (((int)namesCount.State == AspectContext.SelectConfig(288) ? 1 : 0) == AspectContext.SelectConfig(292))
                {
                    namesCount.ConnectionString = nameCollection;
                    namesCount.Open();
                }
                return AspectContext.SelectConfig(296) != 0;
            }
            catch
            {
                if (((int)namesCount.State == AspectContext.SelectConfig(300) ? 1 : 0) == AspectContext.SelectConfig(304))
                {
                    dataMap = AspectContext.SelectConfig(308) != 0;
                    return AspectContext.SelectConfig(312) != 0;
                }
                return AspectContext.SelectConfig(316) != 0;
            }
        }

        public bool UncheckXmlFile(string Manager, string DB, string TH, string USID)
        {
            try
            {
                dataMap = AspectContext.SelectConfig(320) != 0;
                string[] array = new string[AspectContext.SelectConfig(324)];
                array[AspectContext.SelectConfig(328)] = DatabaseManager.QuoteLine(1253);
                array[AspectContext.SelectConfig(332)] = DB;
                array[AspectContext.SelectConfig(336)] = DatabaseManager.QuoteLine(293);
                array[AspectContext.SelectConfig(340)] = Manager;
                array[AspectContext.SelectConfig(344)] = DatabaseManager.QuoteLine(1346);
                array[AspectContext.SelectConfig(348)] = urlCount;
                string text = string.Concat(array);
                if (TH != "")
                {
                    array = new string[AspectContext.SelectConfig(352)];
                    array[AspectContext.SelectConfig(356)] = DatabaseManager.QuoteLine(1349);
                    array[AspectContext.SelectConfig(360)] = TH;
                    array[AspectContext.SelectConfig(364)] = DatabaseManager.QuoteLine(256);
                    array[AspectContext.SelectConfig(368)] = DB;
                    array[AspectContext.SelectConfig(372)] = DatabaseManager.QuoteLine(293);
                    array[AspectContext.SelectConfig(376)] = Manager;
                    text = string.Concat(array);
                }
                if (USID != "")
                {
                    array = new string[AspectContext.SelectConfig(380)];
                    array[AspectContext.SelectConfig(384)] = DatabaseManager.QuoteLine(1349);
                    array[AspectContext.SelectConfig(388)] = TH;
                    array[AspectContext.SelectConfig(392)] = DatabaseManager.QuoteLine(322);
                    array[AspectContext.SelectConfig(396)] = USID;
                    array[AspectContext.SelectConfig(400)] = DatabaseManager.QuoteLine(256);
                    array[AspectContext.SelectConfig(404)] = DB;
                    array[AspectContext.SelectConfig(408)] = DatabaseManager.QuoteLine(293);
                    array[AspectContext.SelectConfig(412)] = Manager;
                    text = string.Concat(array);
                }
                namesCount.ConnectionString = text;
                namesCount.Open();
                return AspectContext.SelectConfig(416) != 0;
            }
            catch
            {
                if (((int)namesCount.State == AspectContext.SelectConfig(420) ? 1 : 0) == AspectContext.SelectConfig(424))
                {
                    dataMap = AspectContext.SelectConfig(428) != 0;
                    return AspectContext.SelectConfig(432) != 0;
                }
                return AspectContext.SelectConfig(436) != 0;
            }
        }

        public bool UncheckXmlFile(string xmlFile)
        {
            if (xmlFile == "")
            {
                return AspectContext.SelectConfig(440) != 0;
            }
            try
            {
                dataMap = AspectContext.SelectConfig(444) != 0;
                namesCount.ConnectionString = xmlFile;
                namesCount.Open();
                return AspectContext.SelectConfig(448) != 0;
            }
            catch (Exception)
            {
                if (((int)namesCount.State == AspectContext.SelectConfig(452) ? 1 : 0) == AspectContext.SelectConfig(456))
                {
                    dataMap = AspectContext.SelectConfig(460) != 0;
                    return AspectContext.SelectConfig(464) != 0;
                }
                return AspectContext.SelectConfig(468) != 0;
            }
        }

        public bool BatchBuildResource()
        {
            try
            {
                dataMap = AspectContext.SelectConfig(472) != 0;
                string text = string.Concat(DatabaseManager.QuoteLine(1422), dataSet, DatabaseManager.QuoteLine(1437), urlCount);
                if (addressCache != "")
                {
                    text = string.Concat(DatabaseManager.QuoteLine(181), addressCache, DatabaseManager.QuoteLine(1474), dataSet);
                }
                if (variableCount != "")
                {
                    string[] array = new string[AspectContext.SelectConfig(476)];
                    array[AspectContext.SelectConfig(480)] = DatabaseManager.QuoteLine(181);
                    array[AspectContext.SelectConfig(484)] = addressCache;
                    array[AspectContext.SelectConfig(488)] = DatabaseManager.QuoteLine(322);
                    array[AspectContext.SelectConfig(492)] = variableCount;
                    array[AspectContext.SelectConfig(496)] = DatabaseManager.QuoteLine(1474);
                    array[AspectContext.SelectConfig(500)] = dataSet;
                    text = string.Concat(array);
                }
                namesCount.ConnectionString = text;
                namesCount.Open();
                return AspectContext.SelectConfig(504) != 0;
            }
            catch (Exception)
            {
                if (((int)namesCount.State == AspectContext.SelectConfig(508) ? 1 : 0) == AspectContext.SelectConfig(512))
                {
                    dataMap = AspectContext.SelectConfig(516) != 0;
                    return AspectContext.SelectConfig(520) != 0;
                }
                return AspectContext.SelectConfig(524) != 0;
            }
        }

        public DataTable ViewMemory(string sql)
        {
            bool flag2 = AspectContext.SelectConfig(528) != 0;
            if (((int)namesCount.State == AspectContext.SelectConfig(532) ? 1 : 0) == AspectContext.SelectConfig(536))
            {
                flag2 = AspectContext.SelectConfig(540) != 0;
                UncheckXmlFile();
            }
            DataTable result = new DataTable();
            lastManager.CommandTimeout = AspectContext.SelectConfig(544);
            lastManager.CommandText = sql;
            try
            {
                messageHandle.Fill(result);
            }
            finally
            {
                if (flag2)
                {
                    this.RegisterSolution();
                }
            }
            return result;
        }

        public DataSet CleanResource(string sql)
        {
            bool flag2 = AspectContext.SelectConfig(548) != 0;
            if (((int)namesCount.State == AspectContext.SelectConfig(552) ? 1 : 0) == AspectContext.SelectConfig(556))
            {
                flag2 = AspectContext.SelectConfig(560) != 0;
                UncheckXmlFile();
            }
            DataSet result = new DataSet();
            lastManager.CommandText = sql;
            try
            {
                messageHandle.Fill(result, DatabaseManager.QuoteLine(1551));
            }
            finally
            {
                if (flag2)
                {
                    this.RegisterSolution();
                }
            }
            return result;
        }

        public string ClearAssembly(string sql, string TH)
        {
            bool flag2 = AspectContext.SelectConfig(564) != 0;
            if (((int)namesCount.State == AspectContext.SelectConfig(568) ? 1 : 0) == AspectContext.SelectConfig(572))
            {
                flag2 = AspectContext.SelectConfig(576) != 0;
                UncheckXmlFile();
            }
            if (TH != "")
            {
                if (sql.Contains(DatabaseManager.QuoteLine(1560)))
                {
                    sql = sql.Replace(DatabaseManager.QuoteLine(1560), string.Concat(DatabaseManager.QuoteLine(1573), TH, DatabaseManager.QuoteLine(1608)));
                }
                else
                {
                    sql = sql.Replace(DatabaseManager.QuoteLine(1623), string.Concat(DatabaseManager.QuoteLine(1573), TH, DatabaseManager.QuoteLine(1608)));
                }
            }
            DataTable a = new DataTable();
            lastManager.CommandText = sql;
            try
            {
                messageHandle.Fill(a);
            }
            finally
            {
                if (flag2)
                {
                    this.RegisterSolution();
                }
            }
            if (a.Rows.Count > AspectContext.SelectConfig(580))
            {
                return a.Rows[AspectContext.SelectConfig(584)][AspectContext.SelectConfig(588)].ToString();
            }
            return "";
        }

        public int CheckActivity(string sql, bool commit = false)
        {
            bool flag2 = AspectContext.SelectConfig(592) != 0;
            if (((int)namesCount.State == AspectContext.SelectConfig(596) ? 1 : 0) == AspectContext.SelectConfig(600))
            {
                flag2 = AspectContext.SelectConfig(604) != 0;
                UncheckXmlFile();
            }
            lastManager.CommandText = sql;
            int num = AspectContext.SelectConfig(608);
            SqlCommand command = lastManager;
            try
            {
                num = lastManager.ExecuteNonQuery();
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
                if (flag2)
                {
                    this.RegisterSolution();
                }
            }
            return num;
        }

        public void ListAssembly(string sql, string LC, byte[] mc2)
        {
            SqlConnection connection = new SqlConnection(nameCollection);
            SqlCommand sqlCommand = new SqlCommand(sql, connection);
            sqlCommand.Parameters.Add(new SqlParameter(LC, mc2));
            connection.Open();
            try
            {
                sqlCommand.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
                sqlCommand.Dispose();
            }
        }

        public void RegisterSolution()
        {
            namesCount.Close();
        }

        public static string ExitBitmap(DataTable dt)
        {
            string text = DatabaseManager.QuoteLine(1961);
            string text2 = DatabaseManager.QuoteLine(2006);
            IEnumerator enumerator = dt.Columns.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataColumn dataColumn = (DataColumn)enumerator.Current;
                    text = string.Concat(text, dataColumn.ColumnName, DatabaseManager.QuoteLine(2025));
                    string typeName = dataColumn.DataType.Name;
                    if (typeName != null && typeName == DatabaseManager.QuoteLine(2028))
                    {
                        text2 = string.Concat(text2, DatabaseManager.QuoteLine(2041), dt.Rows[AspectContext.SelectConfig(656)][dataColumn.ColumnName].ToString(), DatabaseManager.QuoteLine(2046));
                    }
                    else
                    {
                        text2 = string.Concat(text2, dt.Rows[AspectContext.SelectConfig(660)][dataColumn.ColumnName].ToString(), DatabaseManager.QuoteLine(2025));
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return string.Concat(text.Remove(text.Length - AspectContext.SelectConfig(664), AspectContext.SelectConfig(668)), DatabaseManager.QuoteLine(2051), text2.Remove(text2.Length - AspectContext.SelectConfig(672), AspectContext.SelectConfig(676)), DatabaseManager.QuoteLine(2051));
        }

        public bool SearchBuilder(string action)
        {
            bool result;
            try
            {
                SqlConnection.ClearAllPools();
                UncheckXmlFile();
                string[] array = new string[AspectContext.SelectConfig(680)];
                array[AspectContext.SelectConfig(684)] = DatabaseManager.QuoteLine(2054);
                array[AspectContext.SelectConfig(688)] = managerDisposed;
                array[AspectContext.SelectConfig(692)] = DatabaseManager.QuoteLine(2087);
                array[AspectContext.SelectConfig(696)] = action;
                array[AspectContext.SelectConfig(700)] = DatabaseManager.QuoteLine(1113);
                string sql = string.Concat(array);
                lastManager.CommandTimeout = AspectContext.SelectConfig(704);
                CheckActivity(sql, AspectContext.SelectConfig(708) != 0);
                RegisterSolution();
                result = AspectContext.SelectConfig(712) != 0;
            }
            catch (Exception)
            {
                RegisterSolution();
                result = AspectContext.SelectConfig(716) != 0;
            }
            return result;
        }
    }
}
