// Stand-in for the Android phone's launcher: finds the activity marked MainLauncher = true in the
// app assembly (the path given as the first argument, else the assemblies beside this program),
// starts it and hands standard input's commands to the screen, printing the screen after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Android.App;

namespace Phone
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0)
                LoadBeside(Path.GetDirectoryName(Path.GetFullPath(args[0])));
            var launcher = FindLauncher(args.Length > 0 ? new[] { Path.GetFullPath(args[0]) } : Directory.GetFiles(AppContext.BaseDirectory, "*.dll"));
            if (launcher == null)
            {
                Console.Error.WriteLine("no activity marked MainLauncher = true");
                return 1;
            }
            var screen = Screen.Launch(launcher);
            Console.WriteLine(screen.Print());
            string line;
            while (!screen.Closed && (line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "quit")
                    break;
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                Console.WriteLine("> " + line);
                Console.WriteLine(screen.Do(line));
            }
            return 0;
        }

        /// <summary>The app's assemblies and native libraries are found in the app's folder, as in its APK.</summary>
        static void LoadBeside(string folder)
        {
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                var path = Path.Combine(folder, name.Name + ".dll");
                return File.Exists(path) ? context.LoadFromAssemblyPath(path) : null;
            };
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
            {
                var path = Path.Combine(folder, "runtimes", RuntimeInformation.RuntimeIdentifier, "native", "lib" + name + ".so");
                return File.Exists(path) ? NativeLibrary.Load(path) : IntPtr.Zero;
            };
        }

        /// <summary>The main activity of the first assembly that builds on the Android platform of Xamarin.Forms.</summary>
        static Type FindLauncher(IEnumerable<string> files)
        {
            foreach (var file in files)
            {
                if (!UsesPlatform(file))
                    continue;
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                var launcher = types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (launcher != null)
                    return launcher;
            }
            return null;
        }

        static bool UsesPlatform(string file)
        {
            using (var pe = new PEReader(File.OpenRead(file)))
            {
                if (!pe.HasMetadata)
                    return false;
                var metadata = pe.GetMetadataReader();
                return metadata.AssemblyReferences.Any(r => metadata.GetString(metadata.GetAssemblyReference(r).Name) == "Xamarin.Forms.Platform.Android");
            }
        }
    }
}
