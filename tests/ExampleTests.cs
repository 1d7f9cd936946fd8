/*
 * Calls Example.Program.Main with valid, wrong and missing arguments and checks the exit code it
 * leaves.
 */
using System;
using Xunit;

namespace Veldazo.Tests
{
	public class ExampleTests
	{
		[Theory]
		[InlineData(0, "ADMIN", "admin")]
		[InlineData(1, "ADMIN", "wrong")]
		[InlineData(1, "ADMIN")]
		public void ExitCodeTellsWhetherTheLoginSucceeded(int exitCode, params string[] args)
		{
			try
			{
				Example.Program.Main(args);
				Assert.Equal(exitCode, Environment.ExitCode);
			}
			finally
			{
				// ExitCode is process-wide, so resetting it keeps one case from leaking into the
				// next.
				Environment.ExitCode = 0;
			}
		}
	}
} // namespace
