/*
 * Passes JSON text to a native library, receives a pointer to a UTF-16 string, copies it into a
 * managed string and hands the native buffer back to Voa4OM_Free in a finally block. Two
 * prediction paths and one rendering path share this pattern and differ mainly in the export they
 * call. Empty results and interop exceptions become a JSON error object built by BuildErrorJson
 * and escaped by JsonEsc, so the public methods return a string for these failures instead of
 * throwing. The Async variants run synchronously.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Voacap4OM.Engine.Interface
{
	public static class EngineBridge
	{
		private const string NATIVE_DLL = "voa4om_native";

		/// <summary>
		/// jsonIn is marshalled as a null-terminated UTF-16 string, and the returned pointer
		/// belongs to the native side until it is passed to Voa4OM_Free.
		/// </summary>
		[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "Voa4OM_RenderImageW")]
		private static extern IntPtr Voa4OM_RenderImageW([MarshalAs(UnmanagedType.LPWStr)] [In] string jsonIn, out int status);

		[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "Voa4OM_Free")]
		private static extern void Voa4OM_Free(IntPtr pStr);

		/// <summary>
		/// Null or whitespace input is rejected before the library is touched, so a missing DLL
		/// goes unreported in that case.
		/// </summary>
		public static string CalculatePropagation(string jsonIn)
		{
			if (string.IsNullOrWhiteSpace(jsonIn))
			{
				return BuildErrorJson("INVALID_INPUT", "JSON In is required.", null);
			}
			string result;
			// Declared outside the try so that finally can release whatever the native call
			// returned, even if copying the string throws.
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int status;
				// The library is loaded on the first call, so a missing DLL, a missing export or
				// the wrong bitness surfaces here as one of the caught exceptions.
				ptr = NativePropagator.Voa4OM_PredictMultiW(jsonIn, out status);
				string text = SafeMarshalUtf16(ptr);
				// An empty string is handled the same as a null pointer, and the out status goes
				// into the stackTrace field, e.g. status 3 gives "Status(out)=3".
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else
				{
					result = BuildErrorJson("ENGINE_EMPTY", "Native engine returned empty string.", $"Status(out)={status}");
				}
			}
			catch (DllNotFoundException ex)
			{
				result = BuildErrorJson("DLL_NOT_FOUND", "voa4om_native.dll not found.", ex.ToString());
			}
			catch (EntryPointNotFoundException ex2)
			{
				result = BuildErrorJson("ENTRYPOINT_NOT_FOUND", "Exported function mismatch (check EntryPoint).", ex2.ToString());
			}
			catch (BadImageFormatException ex3)
			{
				result = BuildErrorJson("ARCH_MISMATCH", "Bitness mismatch (x86 vs x64) or corrupted DLL.", ex3.ToString());
			}
			catch (AccessViolationException ex4)
			{
				result = BuildErrorJson("ACCESS_VIOLATION", "Invalid pointer or ABI mismatch.", ex4.ToString());
			}
			catch (Exception ex5)
			{
				result = BuildErrorJson("INTEROP_ERROR", ex5.Message, ex5.ToString());
			}
			finally
			{
				// The text has already been copied by PtrToStringUni, so freeing the buffer here
				// leaves result intact.
				if (ptr != IntPtr.Zero)
				{
					NativePropagator.Voa4OM_Free2(ptr);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns an already completed task on the calling thread, and the token is never
		/// consulted.
		/// </summary>
		public static Task<string> CalculatePropagationAsync(string jsonIn, CancellationToken ct = default(CancellationToken))
		{
			return Task.FromResult(CalculatePropagation(jsonIn));
		}

		/// <summary>
		/// Copies characters up to the first null, and a null pointer maps to null, which callers
		/// treat as an empty result.
		/// </summary>
		private static string SafeMarshalUtf16(IntPtr p)
		{
			if (p == IntPtr.Zero)
			{
				return null;
			}
			return Marshal.PtrToStringUni(p);
		}

		/// <summary>
		/// Null message or trace is written as JSON null, e.g. code DLL_NOT_FOUND with both null
		/// gives
		/// {"version":"0.3.0","error":{"code":"DLL_NOT_FOUND","message":null,"stackTrace":null}}.
		/// </summary>
		private static string BuildErrorJson(string code, string message, string stackTrace)
		{
			StringBuilder stringBuilder = new StringBuilder(256);
			stringBuilder.Append('{')
				.Append("\"version\":\"0.3.0\",")
				.Append("\"error\":{\"code\":\"")
				.Append(JsonEsc(code))
				.Append('"')
				.Append(",\"message\":")
				.Append((message == null) ? "null" : ("\"" + JsonEsc(message) + "\""))
				.Append(",\"stackTrace\":")
				.Append((stackTrace == null) ? "null" : ("\"" + JsonEsc(stackTrace) + "\""))
				.Append("}}");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Escapes a quote, a backslash and the named control characters, while characters at or
		/// above a space, including non-ASCII ones, pass through unchanged.
		/// </summary>
		private static string JsonEsc(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return string.Empty;
			}
			s = s ?? "";
			StringBuilder sb = new StringBuilder(s.Length + 16);
			string text = s;
			foreach (char c in text)
			{
				switch (c)
				{
				case '"':
					sb.Append("\\\"");
					break;
				case '\\':
					sb.Append("\\\\");
					break;
				case '\b':
					sb.Append("\\b");
					break;
				case '\f':
					sb.Append("\\f");
					break;
				case '\n':
					sb.Append("\\n");
					break;
				case '\r':
					sb.Append("\\r");
					break;
				case '\t':
					sb.Append("\\t");
					break;
				default:
					if (c < ' ')
					{
						sb.Append("\\u").Append(((int)c).ToString("X4", System.Globalization.CultureInfo.InvariantCulture));
					}
					else
					{
						sb.Append(c);
					}
					break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Follows the same flow as CalculatePropagation, but calls the Voa export and frees the
		/// buffer through NativeVoaPropagator's binding of the same Voa4OM_Free entry.
		/// </summary>
		public static string CalculatePropagationVoa(string jsonIn)
		{
			if (string.IsNullOrWhiteSpace(jsonIn))
			{
				return BuildErrorJson("INVALID_INPUT", "JSON In is required.", null);
			}
			string result;
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int status;
				ptr = NativeVoaPropagator.Voa4OM_PredictMultiVoaW(jsonIn, out status);
				string text = SafeMarshalUtf16(ptr);
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else
				{
					result = BuildErrorJson("ENGINE_EMPTY", "Native engine returned empty string.", $"Status(out)={status}");
				}
			}
			catch (DllNotFoundException ex)
			{
				result = BuildErrorJson("DLL_NOT_FOUND", "voa4om_native.dll not found.", ex.ToString());
			}
			catch (EntryPointNotFoundException ex2)
			{
				result = BuildErrorJson("ENTRYPOINT_NOT_FOUND", "Exported function mismatch (check EntryPoint).", ex2.ToString());
			}
			catch (BadImageFormatException ex3)
			{
				result = BuildErrorJson("ARCH_MISMATCH", "Bitness mismatch (x86 vs x64) or corrupted DLL.", ex3.ToString());
			}
			catch (AccessViolationException ex4)
			{
				result = BuildErrorJson("ACCESS_VIOLATION", "Invalid pointer or ABI mismatch.", ex4.ToString());
			}
			catch (Exception ex5)
			{
				result = BuildErrorJson("INTEROP_ERROR", ex5.Message, ex5.ToString());
			}
			finally
			{
				if (ptr != IntPtr.Zero)
				{
					NativeVoaPropagator.Voa4OM_Free3(ptr);
				}
			}
			return result;
		}

		public static Task<string> CalculatePropagationVoaAsync(string jsonIn, CancellationToken ct = default(CancellationToken))
		{
			return Task.FromResult(CalculatePropagationVoa(jsonIn));
		}

		/// <summary>
		/// Unlike the prediction paths, it caps input at 1,000,000 characters and checks the token
		/// only before and after the native call, not during it. Only a null pointer counts as
		/// ENGINE_EMPTY, and empty text is returned as it is. For load and entry-point failures,
		/// the error carries a hint in place of the stack trace.
		/// </summary>
		public static string RenderImage(string jsonIn, CancellationToken ct = default(CancellationToken))
		{
			if (string.IsNullOrWhiteSpace(jsonIn))
			{
				return BuildErrorJson("INVALID_INPUT", "JSON In is required.", null);
			}
			if (jsonIn.Length > 1000000)
			{
				return BuildErrorJson("PAYLOAD_TOO_LARGE", $"JSON input exceeded {1000000} characters.", "Reduce payload size or chunk inputs.");
			}
			string result;
			IntPtr ptr = IntPtr.Zero;
			try
			{
				ct.ThrowIfCancellationRequested();
				int status;
				ptr = Voa4OM_RenderImageW(jsonIn, out status);
				if (ptr == IntPtr.Zero)
				{
					result = BuildErrorJson("ENGINE_EMPTY", "Renderer returned NULL string.", $"Status(out)={status}");
				}
				else
				{
					string text = Marshal.PtrToStringUni(ptr);
					if (text == null)
					{
						text = string.Empty;
					}
					// A cancellation detected here throws away text that was already rendered, and
					// finally still frees the buffer.
					ct.ThrowIfCancellationRequested();
					result = text;
				}
			}
			catch (DllNotFoundException ex)
			{
				result = BuildErrorJson("DLL_NOT_FOUND", ex.Message, "Place voa4om_native.dll beside exe, or register in APPPATH.");
			}
			catch (EntryPointNotFoundException ex2)
			{
				result = BuildErrorJson("ENTRYPOINT_NOT_FOUND", ex2.Message, "Check the extern prototype and export name (NULL-only signature).");
			}
			catch (OperationCanceledException ex3)
			{
				result = BuildErrorJson("CANCELLED", ex3.Message, null);
			}
			catch (Exception ex4)
			{
				result = BuildErrorJson("INTEROP_ERROR", ex4.Message, ex4.ToString());
			}
			finally
			{
				if (ptr != IntPtr.Zero)
				{
					// Any exception from the free call is swallowed, so it cannot replace the
					// result that has already been built.
					try
					{
						Voa4OM_Free(ptr);
					}
					catch
					{
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Each nested class pairs a predict export with its own binding of Voa4OM_Free, which
		/// releases the buffer that export returned.
		/// </summary>
		private static class NativePropagator
		{
			[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "Voa4OM_PredictMultiW")]
			public static extern IntPtr Voa4OM_PredictMultiW(string jsonIn, out int status);

			[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, EntryPoint = "Voa4OM_Free")]
			public static extern void Voa4OM_Free2(IntPtr pStr);
		}

		private static class NativeVoaPropagator
		{
			[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "Voa4OM_PredictMultiVoaW")]
			public static extern IntPtr Voa4OM_PredictMultiVoaW(string jsonIn, out int status);

			[DllImport("voa4om_native", CallingConvention = CallingConvention.StdCall, EntryPoint = "Voa4OM_Free")]
			public static extern void Voa4OM_Free3(IntPtr pStr);
		}
	}
}
