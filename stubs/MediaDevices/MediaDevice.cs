// Stand-in for the MediaDevices library (Windows Portable Devices over USB) and for the devices
// themselves, used where there is no COM (Mono). Each subfolder of the folder that the environment
// variable MEDIADEVICES_ROOT names is one connected device; a device path is that path inside the
// device's folder. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MediaDevices
{
    public class MediaDevice : IDisposable
    {
        private MediaDevice(string folder)
        {
            DeviceId = folder;
            FriendlyName = Path.GetFileName(folder);
        }

        public string DeviceId { get; private set; }

        public string FriendlyName { get; private set; }

        public static IEnumerable<MediaDevice> GetDevices()
        {
            string root = Environment.GetEnvironmentVariable("MEDIADEVICES_ROOT");
            if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
            {
                return new MediaDevice[0];
            }
            return Directory.GetDirectories(root).Select(Path.GetFullPath).OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => new MediaDevice(d)).ToList();
        }

        public void Connect()
        {
        }

        public void Disconnect()
        {
        }

        public void Dispose()
        {
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(Local(path));
        }

        public bool FileExists(string path)
        {
            return File.Exists(Local(path));
        }

        public void DeleteFile(string path)
        {
            File.Delete(Local(path));
        }

        /// <summary>Makes a new file and never overwrites one: the caller deletes the old file first.</summary>
        public void UploadFile(Stream stream, string path)
        {
            using (FileStream fs = new FileStream(Local(path), FileMode.CreateNew))
            {
                stream.CopyTo(fs);
            }
        }

        public MediaFileInfo GetFileInfo(string path)
        {
            return new MediaFileInfo(Local(path));
        }

        private string Local(string path)
        {
            return Path.Combine(DeviceId, path.TrimStart('/', '\\'));
        }
    }

    public class MediaFileInfo
    {
        private readonly string file;

        internal MediaFileInfo(string file)
        {
            this.file = file;
        }

        public StreamReader OpenText()
        {
            return new StreamReader(file);
        }
    }
}
