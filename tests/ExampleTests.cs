/*
 * Runs the example with jump lengths in seconds and compares its printed lines: the timer hidden
 * at start, shown in the air, hidden on landing, and air time adding up over jumps.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
	static string Run(params string[] seconds)
	{
		StringWriter output = new StringWriter();
		// Redirected output lets each test read what Main printed.
		Console.SetOut(output);
		Example.Main(seconds);
		return output.ToString();
	}

	[Fact]
	public void startShowsHeartAndHidesTimer()
	{
		Assert.Equal("big heart shown: True, timer shown: False" + Environment.NewLine, Run());
	}

	[Fact]
	public void timerShowsInAirHidesOnLandingAndAddsUpAcrossJumps()
	{
		Assert.Equal(string.Join(Environment.NewLine,
			"big heart shown: True, timer shown: False",
			"AIR:00:01.5, timer shown: True",
			"landed, timer shown: False, air time: 1 s (00:01.5)",
			"AIR:00:03.7, timer shown: True",
			"landed, timer shown: False, air time: 3 s (00:03.7)",
			""), Run("1.5", "2.25"));
	}

	[Fact]
	public void tenthsOfTenShowAsZeroAndSecondsRollIntoMinutes()
	{
		Assert.Contains("AIR:00:00.0,", Run("0.96"));
		Assert.Contains("AIR:01:00.8,", Run("62"));
	}
}
