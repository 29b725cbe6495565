/*
 * Intercepts a proxied method call and runs it in a separate Runner.exe process beside this
 * assembly, then hands back its result or exception. The call is described on the child's command
 * line as the target type's assembly-qualified name, the method name, a fresh pipe name and each
 * argument serialized with LosFormatter. The child answers once over a named pipe with a JSON
 * Result, and its exit code then decides whether that value becomes the return value (exit 0) or
 * the inner exception of a thrown one.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;
using Castle.Core;
using Castle.Core.Logging;
using Castle.DynamicProxy;
using Newtonsoft.Json;

namespace Bootstrapper.Ui
{
    public class ProcessInterceptor : Castle.DynamicProxy.IInterceptor
    {
        /// <summary>
        /// Reply envelope: Value carries JSON text for an object of ValueType, which is
        /// deserialized in a second step.
        /// </summary>
        public class Result
        {
            public Type ValueType { get; set; }
            public object Value { get; set; }
        }

        /// <summary>
        /// One formatter per thread, created lazily in the getter, because an initializer on a
        /// ThreadStatic field would run only for the first thread.
        /// </summary>
        [ThreadStatic]
        private static LosFormatter _lf;
        private static LosFormatter lf
        {
            get
            {
                if (_lf == null)
                    _lf = new LosFormatter();
                return _lf;
            }
        }

        /// <summary>
        /// LosFormatter writes Base64 text, so each serialized argument is one space-free
        /// command-line token.
        /// </summary>
        public string Serialize(object v)
        {
            using (StringWriter sw = new StringWriter())
            {
                lf.Serialize(sw, v);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Needed for the type name, whose assembly-qualified form has spaces after its commas and
        /// would otherwise split into several arguments.
        /// </summary>
        public string Quote(string o)
        {
            return "\"" + o + "\"";
        }

        public void Intercept(IInvocation invocation)
        {
            // A new GUID per call keeps concurrent calls from sharing a pipe.
            var pipeName = Guid.NewGuid().ToString();

            var args = new List<string> { Quote(invocation.TargetType.AssemblyQualifiedName), Quote(invocation.MethodInvocationTarget.Name), pipeName };
            args.AddRange(invocation.Arguments.Select(a => Serialize(a)));

            // CodeBase is a URI, so it goes through Uri.LocalPath to get a file path; Runner.exe
            // and its working directory are both this folder.
            string directory = new FileInfo(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath).Directory.ToString();
            Process piper = new Process()
            {
                StartInfo =
                {
                    FileName = directory + @"\Runner.exe",
                    WorkingDirectory = directory,
                    Arguments = string.Join(" ", args.ToArray()),
                    UseShellExecute = false,
                    CreateNoWindow = true
                }
            };

            // The server is created before the child starts so the child's connect finds the pipe;
            // a single instance, inbound only, in message mode, asynchronous so the wait for the
            // child can stop.
            using (piper)
            using (var pipeServer = new NamedPipeServerStream(pipeName, PipeDirection.In, 1, PipeTransmissionMode.Message, PipeOptions.Asynchronous))
            {
                piper.Start();

                // A child that exits without connecting fails the call instead of leaving it
                // waiting for ever.
                var connection = pipeServer.WaitForConnectionAsync();
                // Polls every 100 ms; once the child has exited, one more 100 ms wait gives a
                // connection that raced the exit a chance before the call fails.
                while (!connection.Wait(100))
                    if (piper.HasExited && !connection.Wait(100))
                        throw new Exception("Error in external process");
                StringBuilder messageBuilder = new StringBuilder();
                string messageChunk = string.Empty;
                byte[] messageBytes = new byte[128];
                // A Decoder, unlike Encoding.GetString, holds a UTF-8 sequence split across two
                // 128-byte reads and completes it on the next read.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                do
                {
                    // In message mode IsMessageComplete turns true on the read that ends the
                    // child's message, so the loop gathers exactly one message.
                    int bytesRead = pipeServer.Read(messageBytes, 0, messageBytes.Length);

                    char[] chunkChars = new char[decoder.GetCharCount(messageBytes, 0, bytesRead)];
                    decoder.GetChars(messageBytes, 0, bytesRead, chunkChars, 0);
                    messageChunk = new string(chunkChars);
                    messageBuilder.Append(messageChunk);
                    messageBytes = new byte[messageBytes.Length];
                } while (!pipeServer.IsMessageComplete);

                var a = JsonConvert.DeserializeObject<Result>(messageBuilder.ToString());
                var type = a.ValueType;
                var obj = a.Value;

                // The exit code read below decides how the value is interpreted, so the child must
                // have ended first.
                piper.WaitForExit();

                if (piper.ExitCode == 0)
                {
                    // A result type not assignable to the method's return type is rejected; a null
                    // type skips the check.
                    if (type != null && !invocation.Method.ReturnType.IsAssignableFrom(type))
                        throw new Exception("Unexpected result type from external process");
                    invocation.ReturnValue = JsonConvert.DeserializeObject(obj as string, type);
                }
                else
                {
                    // On a nonzero exit the value must describe an Exception type; it is rebuilt
                    // and wrapped as the inner exception.
                    if (type != null && !typeof(Exception).IsAssignableFrom(type))
                        throw new Exception("Error in external process");
                    Exception e = (Exception)JsonConvert.DeserializeObject(obj as string, type);
                    throw new Exception("Error in external process", e);
                }
            }
        }
    }
}
