// Stand-in for the OkHttp 2.x and Okio bindings (Square.OkHttp, Square.OkIO).
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;

namespace Square.OkHttp
{
	public class OkHttpClient : Java.Lang.Object
	{
		public OkHttpClient () {}
		public void SetCookieHandler (Java.Net.CookieHandler handler) {}
		public void SetConnectTimeout (long timeout, Java.Util.Concurrent.TimeUnit unit) {}
		public OkHttpClient Clone () => null;
		/// <summary>
		/// Gives null here, while OkHttp 2 returns the client's live, modifiable list of network
		/// interceptors.
		/// </summary>
		public IList<IInterceptor> NetworkInterceptors () => null;
		public Call NewCall (Request request) => null;
	}

	public class Call : Java.Lang.Object
	{
		/// <summary>
		/// Returns null in this stub, while OkHttp sends the request and returns its response or
		/// throws IOException.
		/// </summary>
		public Response Execute () => null;
		/// <summary>
		/// The callback is never called here, while OkHttp runs the call on its dispatcher and then
		/// calls OnResponse or OnFailure.
		/// </summary>
		public void Enqueue (ICallback responseCallback) {}
	}

	public interface ICallback
	{
		void OnFailure (Request request, Java.IO.IOException e);
		void OnResponse (Response response);
	}

	public interface IInterceptorChain { Request Request (); Response Proceed (Request request); }
	public interface IInterceptor { Response Intercept (IInterceptorChain chain); }

	public sealed class Request : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder () {}
			public Builder Url (string url) => this;
			public Builder AddHeader (string name, string value) => this;
			public Builder Post (RequestBody body) => this;
			/// <summary>
			/// Gives null here, while OkHttp builds the request and throws when no URL was set.
			/// </summary>
			public Request Build () => null;
		}
	}

	public sealed class Response : Java.Lang.Object
	{
		public ResponseBody Body () => null;
		public Headers Headers () => null;
		public Builder NewBuilder () => null;
		public int Code () => 0;
		public string Message () => null;
		public class Builder : Java.Lang.Object
		{
			public Builder Body (ResponseBody body) => this;
			public Response Build () => null;
		}
	}

	public sealed class Headers : Java.Lang.Object
	{
		public static Headers Of (params string[] namesAndValues) => null;
		public int Size () => 0;
		public string Name (int index) => null;
		public string Value (int index) => null;
	}

	public sealed class MediaType : Java.Lang.Object { public static MediaType Parse (string @string) => null; }

	public abstract class RequestBody : Java.Lang.Object
	{
		public static RequestBody Create (MediaType contentType, Java.IO.File file) => null;
		public abstract MediaType ContentType ();
		public virtual long ContentLength () => 0;
		public abstract void WriteTo (Square.OkIO.IBufferedSink sink);
	}

	public abstract class ResponseBody : Java.Lang.Object
	{
		public abstract MediaType ContentType ();
		public abstract long ContentLength ();
		public abstract Square.OkIO.IBufferedSource Source ();
		public string String () => null;
	}

	public sealed class FormEncodingBuilder : Java.Lang.Object
	{
		public FormEncodingBuilder () {}
		public FormEncodingBuilder Add (string name, string value) => this;
		public RequestBody Build () => null;
	}

	public sealed class MultipartBuilder : Java.Lang.Object
	{
		public static readonly MediaType Form;
		public MultipartBuilder () {}
		public MultipartBuilder Type (MediaType type) => this;
		public MultipartBuilder AddFormDataPart (string name, string value) => this;
		public MultipartBuilder AddPart (Headers headers, RequestBody body) => this;
		public RequestBody Build () => null;
	}
}

namespace Square.OkIO
{
	public interface ISource { }
	public interface ISink { }
	public interface IBufferedSource : ISource { }
	public interface IBufferedSink : ISink { void Flush (); }

	public sealed class OkBuffer : Java.Lang.Object { }

	public sealed class OkIO : Java.Lang.Object
	{
		public static IBufferedSource Buffer (ISource source) => null;
		public static IBufferedSink Buffer (ISink sink) => null;
	}

	public abstract class ForwardingSource : Java.Lang.Object, ISource
	{
		public ForwardingSource (ISource @delegate) {}
		public virtual long Read (OkBuffer sink, long byteCount) => 0;
	}

	public abstract class ForwardingSink : Java.Lang.Object, ISink
	{
		public ForwardingSink (ISink @delegate) {}
		public virtual void Write (OkBuffer source, long byteCount) {}
	}
}
