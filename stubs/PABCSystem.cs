// Stand-in for the language runtime module PABCSystem: only the members that TypeChar calls,
// writing to and reading from the console.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PABCSystem
{
  public static class PABCSystem
  {
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
    public static bool IsConsoleApplication;
    public static void __InitModule__()
    {
      CultureInfo.CurrentCulture = new CultureInfo((string)__CONFIG__["full_locale"]);
    }
    public static void __FinalizeModule__()
    {
      Console.Out.Flush();
    }
    public static void Write(params object[] values)
    {
      foreach (object value in values)
        Console.Write(value);
    }
    public static void Writeln(params object[] values)
    {
      Write(values);
      Console.WriteLine();
    }
    public static void Readln()
    {
      Console.ReadLine();
    }
    public static int Length(string s)
    {
      return s.Length;
    }
    public static int Ord(char c)
    {
      return c;
    }
    public static char Chr(ushort code)
    {
      return (char)code;
    }
    public static char UpperCase(char c)
    {
      return char.ToUpper(c, CultureInfo.CurrentCulture);
    }
  }
}
