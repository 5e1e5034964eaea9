using System;
using System.IO;
using Xunit;

public class RunnerTests
{
    [Theory]
    [InlineData("\n\n\n", 0, "Center (0.00, 0.00, 0.20) (0.00, 3.00, -5.80)")] // runs; the camera behind
    [InlineData("a\n", 11, "Left (-2.00, 0.00, 0.37) (0.00, 3.00, -5.63)")] // lane; the camera stays
    [InlineData("w\n", 25, "Center (0.00, 1.22, 2.50)")] // jumps
    [InlineData("w\n", 55, "Center (0.00, 0.00, 5.50)")] // lands
    [InlineData("w\n\n\nw\n", 22, "Center (0.00, 1.22, 2.50)")] // W in the air does nothing
    [InlineData("a\na\n", 0, "Left")] // A in Left stays Left
    [InlineData("ad\n", 0, "Center")] // A and D in one frame apply both steps
    public void PlaysFrames(string keys, int emptyFrames, string lastLine)
    {
        Console.SetIn(new StringReader(keys + new string('\n', emptyFrames)));
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        Assert.StartsWith(lastLine, output.ToString().Split('\n')[^2]);
    }
}
