using System;
using System.IO;
using UnityEngine;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace Minevex
{
	public class Unziper
	{
		public Unziper()
		{
		}

        /// <summary>
        /// Does nothing if the archive is missing; files that already exist are overwritten.
        /// </summary>
        public static void UnZip(string fileToUnZip,string zipedFolder)
	    {
			if (!File.Exists(fileToUnZip)) return;

			//检查目标目录是否存在，如果不存在创建之
	        if (!Directory.Exists(zipedFolder))
	        {
	            Directory.CreateDirectory(zipedFolder);
	        }

			// The trailing separator stops a sibling folder such as "out2" from passing the prefix
			// check for "out".
			string rootPath = Path.GetFullPath(zipedFolder);
			if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				rootPath += Path.DirectorySeparatorChar;
			}

			ZipInputStream zipStream = null;
			ZipEntry zipEntry = null;
	        string fileName;
			FileStream streamWriter = null;
			int size = 2048;
			byte[] data = new byte[2048];
			try
	        {
				//读取压缩文件
				zipStream = new ZipInputStream(File.OpenRead(fileToUnZip));
				//解压出来的一个文件或文件夹
				while ((zipEntry = zipStream.GetNextEntry()) != null)
	            {
	                if (zipEntry.Name != String.Empty)
	                {
						//解压出来的文件的路径
	                    fileName = Path.Combine(zipedFolder, zipEntry.Name);
	                    // Entries whose resolved path leaves the target folder, such as with
	                    // "../", are skipped.
	                    if (!Path.GetFullPath(fileName).StartsWith(rootPath, StringComparison.Ordinal))
	                    {
	                        continue;
	                    }
	                    // Names ending in a separator are directory entries and carry no data.
	                    if (fileName.EndsWith("/") || fileName.EndsWith("\\"))//为目录,则创建之
	                    {
	                        Directory.CreateDirectory(fileName);
	                        continue;
	                    }
	                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
	                    using (streamWriter = File.Create(fileName))
	                    {
							//写入文件
							//循环读取文件内容
	                        while (true)
	                        {
								// Reads only the current entry's data; Read returns 0 at the end
								// of the entry.
								size = zipStream.Read(data, 0, data.Length);
	                            if (size > 0)
	                            {
	                                streamWriter.Write(data, 0, size);
	                            }
	                            else
	                            {
	                                break;
	                            }
	                        }
	                    }
	                }
	            }
	        }
			finally
			{
				//释放资源
				if( null != zipEntry ) {
					zipEntry = null;
				}
				if( null != zipStream ) {
					zipStream.Close();
					zipStream = null;
				}
			}
	    }
	}
}
