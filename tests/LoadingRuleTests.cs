/*
 * Checks, in child processes, when the example fails to load a message class whose Fast DDS type
 * support library is missing. A lazily built temporary copy of the test output lacks that one
 * library. RunExample starts the example from it with chosen environment variables, sends one
 * message with empty fields and returns the exit code and standard error.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace lorrelor.Tests
{
// The classes' loading rule, run through the example in a copy of this output without one Fast DDS
// library: the environment is read once, when a class is first used, so each case is its own process.
public class LoadingRuleTests
{
  /// <summary>
  /// Built at most once per test process and shared by every case, so parallel cases never copy the
  /// directory twice.
  /// </summary>
  static readonly Lazy<string> WithoutFastDds = new Lazy<string>(() =>
  {
    string directory = Directory.CreateTempSubdirectory("lorrelor").FullName;
    // Deletion waits until process exit because later cases still run Example.dll from this
    // directory.
    AppDomain.CurrentDomain.ProcessExit += (sender, args) => Directory.Delete(directory, true);
    foreach (string file in Directory.GetFiles(AppContext.BaseDirectory))
      if (Path.GetFileName(file) != "liblorrelor__rosidl_typesupport_fastrtps_c.so")
        File.Copy(file, Path.Combine(directory, Path.GetFileName(file)));
    return directory;
  });

  static (int ExitCode, string Error) RunExample(string className, string rmwImplementation, string rosDistro,
    string libraryPath = null)
  {
    var start = new ProcessStartInfo("dotnet")
    {
      RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
    };
    start.ArgumentList.Add(Path.Combine(WithoutFastDds.Value, "Example.dll"));
    // Inherited values are removed first, so a null argument leaves the variable unset instead of
    // taking the test runner's value.
    start.Environment.Remove("RMW_IMPLEMENTATION");
    start.Environment.Remove("ROS_DISTRO");
    if (rmwImplementation != null)
      start.Environment["RMW_IMPLEMENTATION"] = rmwImplementation;
    if (rosDistro != null)
      start.Environment["ROS_DISTRO"] = rosDistro;
    if (libraryPath != null)
      start.Environment["LD_LIBRARY_PATH"] = libraryPath;
    using Process process = Process.Start(start);
    process.StandardInput.Write("[{\"class\": \"" + className + "\", \"fields\": {}}]");
    process.StandardInput.Close();
    // Standard output is drained asynchronously while standard error is read, so neither pipe
    // fills up and blocks the child.
    var output = process.StandardOutput.ReadToEndAsync();
    string error = process.StandardError.ReadToEnd();
    output.Wait();
    process.WaitForExit();
    return (process.ExitCode, error);
  }

  [Theory]
  [InlineData("GroundTruth")]
  [InlineData("GroundTruthArray")]
  [InlineData("RaceControl")]
  [InlineData("ToRaptor")]
  [InlineData("VehicleData")]
  [InlineData("VehicleInputs")]
  public void FastDdsLibrariesLoadUnlessAnotherMiddlewareOrGalactic(string className)
  {
    foreach (string rmw in new[] { null, "rmw_fastrtps_cpp" })
    {
      var run = RunExample(className, rmw, null);
      Assert.NotEqual(0, run.ExitCode);
      // The example's catch skips TypeInitializationException, so the exception goes unhandled and
      // the runtime writes its name to standard error.
      Assert.Contains("TypeInitializationException", run.Error);
      Assert.Contains("liblorrelor__rosidl_typesupport_fastrtps_c.so", run.Error);
    }
    Assert.Equal(0, RunExample(className, "rmw_cyclonedds_cpp", null).ExitCode);
    Assert.Equal(0, RunExample(className, null, "galactic").ExitCode);
    // A library missing beside the assembly is found on the system's search path.
    Assert.Equal(0, RunExample(className, null, null, AppContext.BaseDirectory).ExitCode);
  }
}
}  // namespace lorrelor.Tests
