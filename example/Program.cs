// The library's one short example. For each message given as JSON it does the ROS 2 runtime's
// part: it fills a new instance, writes it to its native message (publish), reads that native
// message into a fresh instance (take), prints what came back and the message's type support, and
// frees both. Input: a file named on the command line, or standard input, holding
// [{"class": "GroundTruth", "fields": {"header": {"frame_id": "map", ...}, "car_num": 7, ...}}, ...]
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using ROS2.Internal;

static class Program
{
  static int Main(string[] args)
  {
    var options = new JsonSerializerOptions
    {
      PropertyNameCaseInsensitive = true,
      UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
      WriteIndented = true,
      // A message's fields are its settable properties; Handle, TypeSupportHandle and IsDisposed
      // are not.
      TypeInfoResolver = new DefaultJsonTypeInfoResolver
      {
        Modifiers = { info =>
          {
            foreach (var property in info.Properties.Where(p => p.Set == null).ToList())
              info.Properties.Remove(property);
          } },
      },
    };
    try
    {
      string json = args.Length > 0 ? File.ReadAllText(args[0]) : Console.In.ReadToEnd();
      using JsonDocument document = JsonDocument.Parse(json);
      foreach (JsonElement given in document.RootElement.EnumerateArray())
      {
        string name = given.GetProperty("class").GetString();
        Type type = typeof(lorrelor.msg.GroundTruth).Assembly.GetType("lorrelor.msg." + name);
        if (type == null)
          throw new JsonException("unknown message class '" + name + "'");
        using var sent = (MessageInternals)given.GetProperty("fields").Deserialize(type, options);
        sent.WriteNativeMessage();
        using var taken = (MessageInternals)Activator.CreateInstance(type);
        taken.ReadNativeMessage(sent.Handle);
        // rosidl_message_type_support_t: typesupport_identifier, then data, the introspection
        // members: message_namespace_, then message_name_.
        IntPtr typeSupport = taken.TypeSupportHandle;
        IntPtr members = Marshal.ReadIntPtr(typeSupport, IntPtr.Size);
        Console.WriteLine("{0}: type support {1}, message {2}", name,
          Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(typeSupport)),
          Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(members, IntPtr.Size)));
        Console.WriteLine(JsonSerializer.Serialize(taken, type, options));
      }
      return 0;
    }
    catch (Exception e) when (!(e is TypeInitializationException))
    {
      Console.Error.WriteLine("error: " + e.Message);
      return 1;
    }
  }
}
