using System;
using System.IO;
using Xunit;

// The tests share the process's environment (the application data folder, the DS stand-in's data
// file) and open windows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Gives each test a fresh application data folder, so VizLogger's logs start empty.
    /// </summary>
    public abstract class LogFolder : IDisposable
    {
        protected readonly string DataFolder;

        protected LogFolder()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "link-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", DataFolder);
        }

        protected string LogRoot
        {
            get { return Path.Combine(Path.Combine(Path.Combine(DataFolder, "Velbevan"), "OneTouch 4"), "Logs"); }
        }

        public virtual void Dispose()
        {
            Directory.Delete(DataFolder, true);
        }
    }
}
