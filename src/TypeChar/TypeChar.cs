/*
 * Prints character-code tables to the console: each character of a fixed greeting with its code
 * (twice), codes 33 through 127 with their characters, and the Russian alphabet in upper and lower
 * case with codes. InitializeRuntime sets the locale and starts the runtime modules before any
 * printing. The static fields are shared state that every printing loop reuses.
 */
using System;

namespace TypeChar
{
  [ModuleMarker]
  public class TypeChar
  {
    public static string hello;
    /// <summary>
    /// The 1-based loop counter shared by every loop in ShowCharCodes. As a byte it holds 0 to 255,
    /// which limits the string lengths and code ranges the loops can cover.
    /// </summary>
    public static byte CharIndex;
    /// <summary>
    /// Counts the entries printed in a table so that every fifth one ends its row. It is reset to 1
    /// before each table.
    /// </summary>
    public static byte ColumnIndex;
    public static char alpha;
    public static string rusAlphabet;
    /// <summary>
    /// Guard flag set by InitializeRuntime so that the setup runs only once.
    /// </summary>
    public static bool IsInitialized;
    public static void DoNothing()
    {
    }
    public static void ShowCharCodes()
    {
      hello = "Привет, мир!";
      rusAlphabet = "абвгдеёжзийклмнопрстуфхцчшщьыъэюя";
      PABCSystem.PABCSystem.Writeln("Выводим на экран символы строки " + '"' + hello + '"' + " и их коды с явным преобразованием к типу Char.");
      // The length is narrowed to a byte, so the loop bound matches the string only for lengths up
      // to 255.
      byte explicitLength = (byte)PABCSystem.PABCSystem.Length(hello);
      CharIndex = (byte)1;
      // The loop runs only when the range is non-empty. The end test comes before the increment,
      // so the counter never steps past the last index; with a bound of 255, one more increment
      // would wrap the byte to 0.
      if (CharIndex <= explicitLength)
      {
        while (true)
        {
          // Strings index from 0 while the counter runs from 1, hence the minus one.
          alpha = hello[CharIndex - 1];
          PABCSystem.PABCSystem.Writeln(alpha, " (", PABCSystem.PABCSystem.Ord(alpha), ')');
          if (CharIndex >= explicitLength)
            break;
          CharIndex += (byte)1;
        }
      }
      // Waits for Enter before the next section is printed.
      PABCSystem.PABCSystem.Readln();
      PABCSystem.PABCSystem.Writeln("Выводим на экран символы строки " + '"' + hello + '"' + " и их коды без преобразования к типу Char.");
      byte plainLength = (byte)PABCSystem.PABCSystem.Length(hello);
      CharIndex = (byte)1;
      if (CharIndex <= plainLength)
      {
        while (true)
        {
          // Gives the same output as the loop above, but takes each character straight from the
          // string instead of going through alpha.
          PABCSystem.PABCSystem.Writeln(hello[CharIndex - 1], " (", PABCSystem.PABCSystem.Ord(hello[CharIndex - 1]), ')');
          if (CharIndex >= plainLength)
            break;
          CharIndex += (byte)1;
        }
      }
      PABCSystem.PABCSystem.Readln();
      PABCSystem.PABCSystem.Writeln("Выводим на экран коды ASCII и символы им соответствующие");
      ColumnIndex = (byte)1;
      byte lastCode = (byte)127;
      // Codes 33 through 127 make 95 entries, which fill 19 full rows of five.
      CharIndex = (byte)33;
      if (CharIndex <= lastCode)
      {
        while (true)
        {
          PABCSystem.PABCSystem.Write(CharIndex, " (", PABCSystem.PABCSystem.Chr(CharIndex), ')');
          // Entries 5, 10, 15 and so on are followed by Chr(10), which ends the row; every other
          // entry is followed by a tab, Chr(9).
          if (ColumnIndex % 5 == 0)
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(10));
          else
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(9));
          ColumnIndex += (byte)1;
          if (CharIndex >= lastCode)
            break;
          CharIndex += (byte)1;
        }
      }
      PABCSystem.PABCSystem.Readln();
      PABCSystem.PABCSystem.Writeln("Выводим на экран буквы русского алфавита и их коды");
      ColumnIndex = (byte)1;
      byte upperLength = (byte)PABCSystem.PABCSystem.Length(rusAlphabet);
      CharIndex = (byte)1;
      if (CharIndex <= upperLength)
      {
        while (true)
        {
          // Each lowercase letter is converted with UpperCase, and Ord reports the code of the
          // converted letter rather than the source letter.
          PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.UpperCase(rusAlphabet[CharIndex - 1]), " (", PABCSystem.PABCSystem.Ord(PABCSystem.PABCSystem.UpperCase(rusAlphabet[CharIndex - 1])), ')');
          if (ColumnIndex % 5 == 0)
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(10));
          else
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(9));
          ColumnIndex += (byte)1;
          if (CharIndex >= upperLength)
            break;
          CharIndex += (byte)1;
        }
      }
      // When the entry count is not a multiple of five, the last row ends in a tab. The first
      // Writeln closes that row and the second leaves a blank line before the lowercase table.
      PABCSystem.PABCSystem.Writeln();
      PABCSystem.PABCSystem.Writeln();
      ColumnIndex = (byte)1;
      byte lowerLength = (byte)PABCSystem.PABCSystem.Length(rusAlphabet);
      CharIndex = (byte)1;
      if (CharIndex <= lowerLength)
      {
        while (true)
        {
          PABCSystem.PABCSystem.Write(rusAlphabet[CharIndex - 1], " (", PABCSystem.PABCSystem.Ord(rusAlphabet[CharIndex - 1]), ')');
          if (ColumnIndex % 5 == 0)
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(10));
          else
            PABCSystem.PABCSystem.Write(PABCSystem.PABCSystem.Chr(9));
          ColumnIndex += (byte)1;
          if (CharIndex >= lowerLength)
            break;
          CharIndex += (byte)1;
        }
      }
      PABCSystem.PABCSystem.Readln();
    }
    public static void InitializeRuntime()
    {
      if (IsInitialized)
        return;
      // The flag is set before the setup calls, so any later call returns at once.
      IsInitialized = true;
      // The locale entries go into the shared config before the three module setups, which run in
      // this fixed order.
      PABCSystem.PABCSystem.__CONFIG__["locale"] = (object)"ru";
      PABCSystem.PABCSystem.__CONFIG__["full_locale"] = (object)"ru-RU";
      PABCSystem.PABCSystem.IsConsoleApplication = true;
      __RedirectIOMode.__RedirectIOMode.__InitModule__();
      PABCSystem.PABCSystem.__InitModule__();
      PABCExtensions.PABCExtensions.__InitModule__();
    }
    /// <summary>
    /// ShowCharCodes assigns both strings again at its start.
    /// </summary>
    public static void ResetStrings()
    {
      hello = "";
      rusAlphabet = "";
    }
    public TypeChar()
    {
    }
  }
}
