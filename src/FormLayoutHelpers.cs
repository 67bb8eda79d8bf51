using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZK1404
{
    // FormLayout's small helpers: each does one plain framework operation.
    internal static class PluginDictionary { public static SqlConnection childFont; }
    internal static class OptionsScope { public static SqlCommand childFont; }
    internal static class DialogManager { public static SqlDataAdapter childFont; }
    internal static class ImageList { public static StreamReader childFont; }
    internal static class ComponentProvider { public static void ClearView(SqlCommand a, SqlConnection b) { a.Connection = b; } }
    internal static class ProjectProvider { public static void ClearView(SqlDataAdapter a, SqlCommand b) { a.SelectCommand = b; } }
    internal static class PackageTree { public static AppDomain ClearView() { return AppDomain.CurrentDomain; } }
    internal static class StreamQueue { public static string ClearView(AppDomain a) { return a.BaseDirectory; } }
    internal static class ServerEditor { public static bool ClearView(string a) { return File.Exists(a); } }
    internal static class ResourceScope { public static string ClearView(string a, string b, string c, string d) { return string.Concat(a, b, c, d); } }
    internal static class MethodInfo { public static string ClearView(string a, string b, string c) { return string.Concat(a, b, c); } }
    internal static class ActivatorStream { public static string ClearView(string a, string b) { return string.Concat(a, b); } }
    internal static class MenuItemSerializer { public static string ClearView(string[] a) { return string.Concat(a); } }
    internal static class MenuManager { public static StreamReader ClearView(string a) { return new StreamReader(a); } }
    internal static class ClientConverter { public static string ClearView(StreamReader a) { return a.ReadToEnd(); } }
    internal static class ToolbarStack { public static void ClearView(StreamReader a) { a.Close(); } }
    internal static class ReferenceLayout { public static char[] BatchBuildPage(int a) { return new char[a]; } }
    internal static class MethodConverter { public static string[] BatchBuildPage(int a) { return new string[a]; } }
    internal static class PartitionResolver { public static string[] ClearView(string a, char[] b) { return a.Split(b); } }
    internal static class MemoryOptions { public static int BatchBuildPage(string[] a) { return a.Length; } }
    internal static class AddinToken { public static int BatchBuildPage(char[] a) { return a.Length; } }
    internal static class FileInvoker { public static int ClearView(string a) { return a.Length; } }
    internal static class DeploymentContext { public static char[] ClearView(string a) { return a.ToCharArray(); } }
    internal static class TemplateToken { public static string ClearView(ref char a) { return a.ToString(); } }
    internal static class StreamTree { public static bool ClearView(string a, string b) { return a != b; } }
    internal static class DriveStream { public static bool ClearView(string a, string b) { return a == b; } }
    internal static class DriveSettings { public static string ClearView(string a) { return a.ToUpper(); } }
    internal static class VectorTable { public static bool ClearView(string a, string b) { return a.Contains(b); } }
    internal static class ProcessConverter { public static string ClearView(string a, string b, string c) { return a.Replace(b, c); } }
    internal static class FormConverter { public static string ClearView(string a, int b, int c) { return a.Remove(b, c); } }
    internal static class PageType { public static ConnectionState ClearView(SqlConnection a) { return a.State; } }
    internal static class FileSettings { public static void ClearView(SqlConnection a, string b) { a.ConnectionString = b; } }
    internal static class MenuEventArgs { public static void ClearView(SqlConnection a) { a.Open(); } }
    internal static class TextFileManager { public static void ClearView(SqlConnection a) { a.Close(); } }
    internal static class PathHelper { public static SqlConnection ClearView(string a) { return new SqlConnection(a); } }
    internal static class MethodTree { public static void ClearView() { SqlConnection.ClearAllPools(); } }
    internal static class ViewContext { public static SqlCommand ClearView(string a, SqlConnection b) { return new SqlCommand(a, b); } }
    internal static class SolutionConverter { public static void ClearView(SqlCommand a, int b) { a.CommandTimeout = b; } }
    internal static class ToolboxToken { public static void ClearView(SqlCommand a, string b) { a.CommandText = b; } }
    internal static class Emulator { public static int ClearView(SqlCommand a) { return a.ExecuteNonQuery(); } }
    internal static class DeploymentType { public static SqlParameterCollection ClearView(SqlCommand a) { return a.Parameters; } }
    internal static class Editor { public static SqlParameter ClearView(string a, byte[] b) { return new SqlParameter(a, b); } }
    internal static class DeviceAttribute { public static SqlParameter ClearView(SqlParameterCollection a, SqlParameter b) { return a.Add(b); } }
    internal static class VectorLoader { public static DataTable ClearView() { return new DataTable(); } }
    internal static class ActionTable { public static DataSet ClearView() { return new DataSet(); } }
    internal static class QueueToken { public static int ClearView(SqlDataAdapter a, DataTable b) { return a.Fill(b); } }
    internal static class ProjectEventArgs { public static int ClearView(SqlDataAdapter a, DataSet b, string c) { return a.Fill(b, c); } }
    internal static class DialogSerializer { public static DataRowCollection ClearView(DataTable a) { return a.Rows; } }
    internal static class TreeNodeContext { public static int ClearView(DataRowCollection a) { return a.Count; } }
    internal static class DeploymentScope { public static DataRow ClearView(DataRowCollection a, int b) { return a[b]; } }
    internal static class ProjectService { public static object ClearView(DataRow a, int b) { return a[b]; } }
    internal static class PackageQueue { public static object ClearView(DataRow a, string b) { return a[b]; } }
    internal static class ConditionSite { public static string ClearView(object a) { return a.ToString(); } }
    internal static class ToolboxOptions { public static DataColumnCollection ClearView(DataTable a) { return a.Columns; } }
    internal static class NetworkEditor { public static IEnumerator ClearView(DataColumnCollection a) { return a.GetEnumerator(); } }
    internal static class ContextLayout { public static bool ClearView(IEnumerator a) { return a.MoveNext(); } }
    internal static class WindowResolver { public static object ClearView(IEnumerator a) { return a.Current; } }
    internal static class ToolboxQueue { public static IDisposable BatchBuildPage(IEnumerator a) { return a as IDisposable; } }
    internal static class DomainFactory { public static void ClearView(IDisposable a) { a.Dispose(); } }
    internal static class ToolboxStack { public static DataColumn BatchBuildPage(object a) { return (DataColumn)a; } }
    internal static class AddinInvoker { public static string ClearView(DataColumn a) { return a.ColumnName; } }
    internal static class MemoryCollection { public static Type ClearView(DataColumn a) { return a.DataType; } }
    internal static class DomainConverter { public static string ClearView(Type a) { return a.Name; } }
}
