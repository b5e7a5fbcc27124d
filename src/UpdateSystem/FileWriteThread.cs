/*
 * Writes downloaded bytes to disk, or checks an existing file, against an expected CRC32 and
 * reports the outcome through a FileWriteRequest that a coroutine can yield on. WriteFile wraps
 * the filename, bytes and CRC in a request, queues it and starts FileWritterCoroutine on the
 * WWWLoader instance. The coroutine finishes by marking the request done with an error message or
 * null. A non-zero CRC turns verification on, and null bytes mean the file is read and checked
 * instead of written.
 */
using System.Collections.Generic;
using Common;
using System.IO;
using UnityCommon;
using System;
using UnityEngine;
using System.Collections;
using System.Threading;
using ICSharpCode.SharpZipLib.Checksum;
using LitJson;
using BestHTTP;

namespace UpdateSystem
{
    public class FileWriteThread
    {
        private static Queue<FileWriteRequest> _writeQueue = new Queue<FileWriteRequest>();
        private static HashSet<FileWriteRequest> _finishQueue = new HashSet<FileWriteRequest>();
        private static object _locker = new object();
        /// <summary>
        /// One CRC32 instance is shared by all FileWriteThread objects; GenCrc32 resets it before
        /// each use, so a result covers only the buffer passed in.
        /// </summary>
        private static Crc32 s_crc32 = new Crc32();
        private Thread _writeThread;

        public long GenCrc32(byte[] buffer)
        {
            s_crc32.Reset();
            s_crc32.Update(buffer);
            return s_crc32.Value;
        }

        public FileWriteRequest WriteFile(string filename, byte[] bytes, long crc)
        {
            FileWriteRequest request = new FileWriteRequest()
            {
                filename = filename,
                bytes = bytes,
                crc = crc,
            };

            _writeQueue.Enqueue(request);
            WWWLoader.Instance.StartCoroutine(FileWritterCoroutine(request));
            return request;
        }


        /// <summary>
        /// With bytes null the file is only read and checked, never written; with bytes given, the
        /// CRC is checked before writing, so a mismatched buffer never reaches disk. A crc of 0
        /// skips the check.
        /// </summary>
        IEnumerator FileWritterCoroutine(FileWriteRequest writeFile)
        {
            string error = null;

            byte[] bytes = writeFile.bytes;
            if (bytes == null)
            {
                try
                {
                    bytes = File.ReadAllBytes(writeFile.filename);
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                // StartCoroutine runs this body up to its first yield at once, so the read here,
                // and the CRC check and write in the other branch, happen inside the WriteFile
                // call; only Done is pushed to a later frame.
                yield return Yielders.EndOfFrame;

                // A failed read leaves error set and skips the CRC check.
                if (string.IsNullOrEmpty(error) && writeFile.crc != 0)
                {
                    long crc = GenCrc32(bytes);
                    if(crc != writeFile.crc)
                    {
                        error = string.Format("crc error {0} != {1}", writeFile.crc, crc);
                    }
                }

                yield return Yielders.EndOfFrame;
                writeFile.Done(error);
            }
            else
            {
                if (writeFile.crc != 0)
                {
                    long crc = GenCrc32(bytes);
                    if (crc != writeFile.crc)
                    {
                        error = string.Format("crc error {0} != {1}", writeFile.crc, crc);
                    }
                }

                if (string.IsNullOrEmpty(error))
                {
                    try
                    {
                        File.WriteAllBytes(writeFile.filename, bytes);
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                }

                yield return Yielders.EndOfFrame;
                writeFile.Done(error);
            }
        }


        private void FileWritter()
        {
            while (true)
            {
                if (_writeQueue.Count > 0)
                {
                    FileWriteRequest writeFile = _writeQueue.Dequeue();
                    string error = null;
                    try
                    {
                        byte[] bytes = writeFile.bytes;
                        if (bytes == null)
                        {
                            bytes = File.ReadAllBytes(writeFile.filename);
                            if (writeFile.crc != 0)
                            {
                                long crc = GenCrc32(bytes);
                                if (crc != writeFile.crc)
                                {
                                    error = string.Format("crc error {0} != {1}", writeFile.crc, crc);
                                }
                            }
                        }
                        else
                        {
                            if (writeFile.crc != 0)
                            {
                                long crc = GenCrc32(bytes);
                                if(crc != writeFile.crc)
                                {
                                    error = string.Format("crc error {0} != {1}", writeFile.crc, crc);
                                }
                            }
                            if(string.IsNullOrEmpty(error))
                                File.WriteAllBytes(writeFile.filename, bytes);
                        }
                        Thread.Sleep(1);
                    }
                    catch (Exception e)
                    {
                        error = e.ToString();
                    }
                    finally
                    {
                        writeFile.Done(error);
                    }

                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// MoveNext returns true until Done, so a coroutine that yields this request waits frame by
        /// frame until it finishes; Current is always null and Reset does nothing.
        /// </summary>
        public class FileWriteRequest : IEnumerator
        {
            public string filename;
            public byte[] bytes;
            public long crc;
            public bool IsDone { get; private set; }
            public string error { get; private set; }

            public object Current
            {
                get { return null; }
            }

            public bool MoveNext()
            {
                return !IsDone;
            }

            public void Reset()
            {
            }

            /// <summary>
            /// Both Done overloads drop filename and bytes so the buffer can be freed; this one
            /// leaves error unchanged.
            /// </summary>
            public void Done()
            {
                IsDone = true;
                filename = null;
                bytes = null;
            }
            public void Done(string err)
            {
                IsDone = true;
                filename = null;
                bytes = null;
                error = err;
            }

        }


    }


}
