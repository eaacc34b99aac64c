/*
 * Runs Prog1.dll as a child process, sends lines to its standard input and checks each reply, then
 * closes input and expects a final prompt and exit code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void AnswersEachLineAndAsksAgain()
    {
        var program = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Prog1.dll"))
            { RedirectStandardInput = true, RedirectStandardOutput = true });
        try
        {
            foreach (var (typed, answer) in new[] { ("3", "1 2 3 "), ("0", "Число должно превышать 0!"), ("word", "Введено неверное значение!") })
            {
                program.StandardInput.WriteLine(typed);
                // The prompt and its answer arrive on one output line, so the prompt is written
                // without a newline.
                Assert.Equal("Введите положительное число: " + answer, program.StandardOutput.ReadLine());
            }
            program.StandardInput.Close();
            Assert.Equal("Введите положительное число: ", program.StandardOutput.ReadToEnd());
            program.WaitForExit();
            Assert.Equal(0, program.ExitCode);
        }
        finally
        {
            program.Kill();
        }
    }
}
