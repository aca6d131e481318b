// Stand-in for the native library loader of the ROS 2 C# binding runtime (not served by a
// registry). It really loads: lib<name>.so beside this assembly first, then on the system's
// search path; a library or symbol that can't be found throws.
using System;
using System.Runtime.InteropServices;

namespace ROS2
{
public class DllLoadUtils
{
  public IntPtr LoadLibrary(string name)
  {
    return LoadLibraryNoSuffix(name);
  }

  public IntPtr LoadLibraryNoSuffix(string name)
  {
    return NativeLibrary.Load("lib" + name + ".so", typeof(DllLoadUtils).Assembly,
      DllImportSearchPath.AssemblyDirectory | DllImportSearchPath.SafeDirectories);
  }

  public IntPtr GetProcAddress(IntPtr library, string symbol)
  {
    return NativeLibrary.GetExport(library, symbol);
  }
}

public static class DllLoadUtilsFactory
{
  public static DllLoadUtils GetDllLoadUtils()
  {
    return new DllLoadUtils();
  }
}
}  // namespace ROS2
