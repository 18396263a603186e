/*
 * Applies a zipped update package to the bundles folder under Application.persistentDataPath, on a
 * background thread. Patch records the package name and sets status to UNZIP. The worker then
 * clears and refills tmpPath from the archive, switches status to PATCH, and reads a CSV file
 * named patch whose rows give an action code and a relative file name. Last it copies files.txt
 * and the StreamingAssets root bundle and manifest, then calls back with true, or with false after
 * any exception.
 */
using UnityEngine;
using System.IO;
using System.Threading;


namespace Minevex {
    public class PatchBundle {

        public enum Status 
		{
            UNZIP,
            PATCH
        }

		/// <summary>
		/// Holds only the latest worker; each Patch call replaces it with a new background thread.
		/// </summary>
		private Thread thread;

        public PatchBundle() { 
        }

        public string filename {
            get;
            private set;
        }

        public Status status {
            get;
            private set;
        }

        /// <summary>
        /// tmpPath is joined to file names by plain concatenation, so it must end with a directory
        /// separator. The callback runs on the worker thread, not on the calling thread.
        /// </summary>
        public void Patch(string file, string tmpPath, System.Action<bool> callback) {
            status = Status.UNZIP;
            filename = Path.GetFileNameWithoutExtension (file);
            string bundlePath = Application.persistentDataPath + "/bundles/";

            thread = new Thread(() => {
                StreamReader sr = null;
                try {
                    if (Directory.Exists(tmpPath)) {
                        Directory.Delete(tmpPath, true);
                    }
                    Directory.CreateDirectory(tmpPath);

                    Debug.Log("Patching " + file);
                    Unziper.UnZip(file, tmpPath);

                    status = Status.PATCH;

                    // 做补丁
                    using (sr = new StreamReader(tmpPath + "patch"))
					{
						Csv csv = new Csv(sr, false);
						while (csv.ReadNextRecord())
						{
							string code = csv[0];
							string fn = csv[1];
							
							string targetName = bundlePath + fn;
							
							// Skips any row whose name leaves either folder, for example through
							// '..' segments, before anything is copied or deleted.
							if (!IsInside(bundlePath, targetName) || !IsInside(tmpPath, tmpPath + fn))
							{
								Debug.LogWarning("Skipping patch entry outside bundle folder: " + fn);
								continue;
							}
							
							// bundle文件
							Debug.Log (code + " "  + fn);
							// Codes other than A, M and D match no case, so such rows have no
							// effect.
							switch (code) {
							case "A":
							case "M":
								{
									string targetPath = Path.GetDirectoryName(targetName);
									if (!Directory.Exists(targetPath)) {
										Directory.CreateDirectory(targetPath);
									}
									File.Copy(tmpPath + fn, targetName, true);
								}
								break;
							case "D":
								if (File.Exists(targetName))
								{
									File.Delete(targetName);
								}
								break;
							}
						}
						
						csv = null;
					}

                    // 更新哈希值
                    File.Copy(tmpPath + "files.txt", bundlePath + "files.txt", true);

                    // 更新根bundle
                    File.Copy(tmpPath + "StreamingAssets", bundlePath + "StreamingAssets", true);
                    File.Copy(tmpPath + "StreamingAssets.manifest", bundlePath + "StreamingAssets.manifest", true);

                    // Runs only on success; after a failure the temporary folder stays until the
                    // next Patch call deletes it at the start.
                    Directory.Delete(tmpPath, true);
                    callback(true);
                } catch (System.Exception e) {

                    if(sr != null)
					{
						sr.Close();
						sr = null;
					}
                    Debug.LogError(e.ToString());
                    callback(false);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Resolves both paths to absolute form and compares the prefix. A trailing separator is
        /// added to the base so that, for example, /data/bundlesX does not count as inside
        /// /data/bundles.
        /// </summary>
        private static bool IsInside(string baseDir, string path) {
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, System.StringComparison.Ordinal);
        }

    }
}
