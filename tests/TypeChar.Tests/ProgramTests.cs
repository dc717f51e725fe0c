/*
 * Runs the program's Main with the console redirected to in-memory text, then checks the output: a
 * greeting printed twice, codes 33 to 127 five a row, the alphabet in both cases, and how much
 * input Main reads.
 */
using System;
using System.IO;
using Xunit;

namespace TypeChar.Tests
{
  // One class, so the tests that redirect the console never run side by side.
  public class ProgramTests
  {
    static string Run(TextReader input)
    {
      StringWriter output = new StringWriter();
      Console.SetIn(input);
      Console.SetOut(output);
      a.Program.Main();
      return output.ToString();
    }

    [Fact]
    public void GreetingCharactersAndCodesArePrintedInBothPasses()
    {
      string greeting = "П (1055)\nр (1088)\nи (1080)\nв (1074)\nе (1077)\nт (1090)\n, (44)\n  (32)\nм (1084)\nи (1080)\nр (1088)\n! (33)\n";
      // Splitting on the greeting gives three parts only if it appears exactly twice, and each
      // part before it must end with that pass's heading.
      string[] parts = Run(new StringReader("")).Split(greeting);
      Assert.Equal(3, parts.Length);
      Assert.EndsWith("с явным преобразованием к типу Char.\n", parts[0]);
      Assert.EndsWith("без преобразования к типу Char.\n", parts[1]);
    }

    [Fact]
    public void CodeTableHasFiveCodesARowFrom33To127()
    {
      string output = Run(new StringReader(""));
      Assert.Contains("соответствующие\n33 (!)\t34 (\")\t35 (#)\t36 ($)\t37 (%)\n38 (&)", output);
      Assert.Contains("\n123 ({)\t124 (|)\t125 (})\t126 (~)\t127 (\u007f)\nВыводим", output);
    }

    [Fact]
    public void AlphabetIsPrintedInUpperThenLowerCaseWithABlankLineBetween()
    {
      string output = Run(new StringReader(""));
      // Ё (1025) sits between Е and Ж, so the rows follow alphabet order, not code order.
      Assert.Contains("\nЕ (1045)\tЁ (1025)\tЖ (1046)\tЗ (1047)\tИ (1048)\n", output);
      Assert.Contains("\nЭ (1069)\tЮ (1070)\tЯ (1071)\t\n\nа (1072)\tб (1073)\tв (1074)\tг (1075)\tд (1076)\nе (1077)\tё (1105)\t", output);
      Assert.EndsWith("\nэ (1101)\tю (1102)\tя (1103)\t", output);
    }

    [Fact]
    public void MainReadsOneLineAfterEachOfItsFourSections()
    {
      // Five lines go in and one must stay unread, so Main reads exactly four.
      StringReader input = new StringReader("1\n2\n3\n4\n5\n");
      Run(input);
      Assert.Equal("5", input.ReadLine());
    }
  }
}
