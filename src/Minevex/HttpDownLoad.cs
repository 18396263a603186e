/*
 * Downloads one file on a background thread into savePath, resuming from however many bytes the
 * local file already holds by requesting a byte range, then checks a CRC32 of the whole file
 * against the expected value. The worker updates filename, progress, current, total and isDone
 * while it runs, so other threads can poll them. A failed attempt re-runs the same delegate on the
 * same thread and counts it in retryCount; once that count passes five, the callback gets false
 * plus a code. Close sets a flag that the read loop polls; stopping this way skips the CRC check
 * and the callback.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;
using Force.Crc32;

namespace Minevex 
{
	public class HttpDownLoad
	{
		/// <summary>
		/// Written by Close and polled on every block of the read loop.
		/// </summary>
		private bool isStop;
		private System.Threading.Thread thread;
		/// <summary>
		/// Counts failed attempts on this instance; DownLoad does not reset it.
		/// </summary>
		private int retryCount;

		public HttpDownLoad() {

		}
		public string filename {get;private set;}
		public float progress { get; private set; }
		public long current { get; private set; }
		public long total { get; private set; }
		public bool isDone { get; private set; }
		public void DownLoad(string url, string file, int size, uint crc, string savePath, Action<bool, int> callback) {
			isStop = false;
			ThreadStart threadStart = null;
			// The delegate is declared before it is assigned so that it can call itself. Each
			// retry runs recursively on the same worker thread.
			threadStart = () => {
				if(!Directory.Exists(savePath)) {
					Directory.CreateDirectory(savePath);
				}
				// savePath and file are joined without a separator, so savePath must end with one.
				string localFile = savePath + file;
				filename = Path.GetFileNameWithoutExtension(localFile) ;
				// OpenOrCreate keeps bytes from an earlier attempt, and their count becomes the
				// resume offset.
				FileStream fs = new FileStream(localFile, FileMode.OpenOrCreate, FileAccess.ReadWrite);				
				long num = fs.Length;
				this.total = size;
				this.current = num;
				if(num < size) {
					fs.Seek(num, SeekOrigin.Begin);
					HttpWebRequest request = WebRequest.Create(url + "/" + file) as HttpWebRequest;
					// Asks the server for bytes from num to the end. For example, with 4096 bytes
					// on disk and size 10000, the range starts at 4096 and writing continues at
					// that file offset.
					request.AddRange((int)num);
					try{
						using(Stream stream = request.GetResponse().GetResponseStream()){
							byte[] bytes = new byte[1024];
							int len = stream.Read(bytes, 0, bytes.Length);
							while(len > 0) {
								// Returns without a callback and leaves the partial file on disk,
								// so a later call resumes from it.
								if(isStop) {
									fs.Close();
									fs.Dispose();
									return;
								}
								fs.Write(bytes, 0, len);
								num += len;
								this.progress = (float)num / (float)size;
								this.current = num;
								len = stream.Read(bytes, 0, bytes.Length);
							}
						}
					}catch(System.Exception ex){
						fs.Close();
						fs.Dispose();
						retryCount ++;
						if(retryCount > 5){
							// The code is taken from the first parenthesised text in the exception
							// message, so "(404) Not Found" gives 404. A message without
							// parentheses or with a non-number gives 0.
							int start = ex.Message.IndexOf('(')+1;
							int end = ex.Message.IndexOf(')');
							string codeText = end > start ? ex.Message.Substring(start, end-start) : string.Empty;
							int retcode = 0;
							int.TryParse(codeText, out retcode);
							if(callback != null) {
								callback(false, retcode);
							}
						}else{
							threadStart();
						}
						return;
					}
					
				} else {
					this.progress = 1f;
				}
				// The CRC covers the whole file from offset zero in 1024-byte blocks, so bytes
				// from earlier attempts are included.
				fs.Seek(0, SeekOrigin.Begin);
				byte[] byteNewLocalCrc = new byte[1024];
	        	int nReadSizeNewLocalCrc = fs.Read(byteNewLocalCrc,0, byteNewLocalCrc.Length);
				uint nNewLocalCrc = 0;
	        	while (nReadSizeNewLocalCrc > 0)
	        	{
	            	nNewLocalCrc = Crc32Algorithm.Append(nNewLocalCrc, byteNewLocalCrc, 0, nReadSizeNewLocalCrc);
					nReadSizeNewLocalCrc = fs.Read(byteNewLocalCrc,0, byteNewLocalCrc.Length);
	        	}
				fs.Close();
				fs.Dispose();
				if(nNewLocalCrc == crc) {
					isDone = true;
					if(callback != null) {
						callback(true, 200);
					}
				} else {
					// A short file keeps its bytes and resumes, and final failure reports 0. A
					// full-length file with a wrong CRC is deleted so the retry starts from zero,
					// and final failure reports -1.
					if(this.current < size ) {
						retryCount ++;
						if(retryCount > 5){
							if(callback != null) {
								callback(false, 0);
							}
						}else{
							threadStart();
						}
					} else {
						File.Delete(localFile);
						retryCount ++;
						if(retryCount > 5){
							if(callback != null) {
								callback(false, -1);
							}
						}else{
							threadStart();
						}
					}
				}

			};
			thread = new Thread(threadStart);
			// A background thread does not keep the process alive at exit.
			thread.IsBackground = true;
			thread.Start();
		}

		public void Close() {
			isStop = true;
		}
	}
}
