// Stands in for the game's controller server (the controller page the game posts callParams to).
// It listens on 127.0.0.1 only, decodes the form field callParams with ServerConstants' protocol
// encoding, records the request, and answers every request with an encoded FinalServerResponse
// whose ResponseStatus refuses the purchase (InAppFailed). It never answers Success.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

public class ControllerServer
{
	const string RefusedMessage = "In-app purchase could not be verified.";

	readonly HttpListener listener = new HttpListener();
	readonly Thread thread;

	/// <summary>The decoded callParams of the last request (JSON), or null before any.</summary>
	public string LastRequest { get; private set; }

	/// <summary>The orderId of the last request, or null if it had none.</summary>
	public string LastOrderId { get; private set; }

	ControllerServer(int port)
	{
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		thread = new Thread(serve) { IsBackground = true };
		thread.Start();
	}

	/// <summary>Starts serving on http://127.0.0.1:port/ (any path).</summary>
	public static ControllerServer Start(int port)
	{
		return new ControllerServer(port);
	}

	public void Stop()
	{
		listener.Close();
		thread.Join();
	}

	void serve()
	{
		while (true)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return; // stopped
			}
			answer(context);
		}
	}

	void answer(HttpListenerContext context)
	{
		string body;
		using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			body = reader.ReadToEnd();
		NameValueCollection form = HttpUtility.ParseQueryString(body);
		string callParams = form["callParams"];
		string request = callParams == null ? null : ServerConstants.GetDecryptedText(callParams);
		string orderId = null;
		try
		{
			orderId = (string)JObject.Parse(request)["orderId"];
		}
		catch (Exception)
		{
		}
		LastRequest = request;
		LastOrderId = orderId;

		ResponseStatus status = new ResponseStatus();
		status.info = new Dictionary<int, string>();
		status.info.Add((int)ServerConstants.ResponceStatusCodes.InAppFailed, RefusedMessage);
		FinalServerResponse response = new FinalServerResponse();
		response.ServerResponse = new ServerResponse();
		response.ServerResponse.Response = new Dictionary<string, string>();
		response.ServerResponse.Response.Add(ServerConstants.keyResponseStatus, Newtonsoft.Json.JsonConvert.SerializeObject(status));

		byte[] bytes = Encoding.UTF8.GetBytes(ServerConstants.GetJSONFromObject(response));
		context.Response.StatusCode = 200;
		context.Response.ContentType = "text/plain; charset=utf-8";
		context.Response.ContentLength64 = bytes.Length;
		context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		context.Response.Close();
	}

	/// <summary>
	/// Serves at the port of the CONTROLLER_URL setting (e.g. http://127.0.0.1:5080/client/controllerPage.aspx)
	/// until the process is stopped.
	/// </summary>
	public static void Main(string[] args)
	{
		string url = Environment.GetEnvironmentVariable("CONTROLLER_URL");
		if (url == null)
		{
			Console.Error.WriteLine("Set CONTROLLER_URL, e.g. http://127.0.0.1:5080/client/controllerPage.aspx");
			Environment.Exit(1);
		}
		Start(new Uri(url).Port);
		Console.WriteLine("Controller server stand-in listening on http://127.0.0.1:" + new Uri(url).Port + "/");
		Thread.Sleep(Timeout.Infinite);
	}
}
