/*
 * Exercises RestServiceClient against a LocalHttpServer that returns a fixed reply and records the
 * request. Parameters built by RestParameterHelper from a query object must appear as camel-cased
 * query keys. JSON replies must fill properties with private or protected setters, and each type
 * with such members logs one error. POST and PUT send the body as JSON together with registered
 * default headers and per-call headers. Non-2xx replies and unparsable 2xx replies become
 * ApplicationException, with the status code at the end of the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using log4net.Core;
using Xunit;
using Zentavio.Common.Client;

namespace Zentavio.Common.Tests
{
    public class RestServiceClientTests
    {
        /// <summary>
        /// This subclass only passes the server's base URL on to RestServiceClient.
        /// </summary>
        private class ItemClient : RestServiceClient
        {
            public ItemClient(string baseUrl) : base(baseUrl) { }
        }

        /// <summary>
        /// The private and protected setters are what trigger the non-public-member error checked
        /// in the Get test.
        /// </summary>
        public class Item
        {
            public int Id { get; private set; }
            public string Name { get; protected set; }
        }

        public class ItemQuery
        {
            public string Name { get; set; }
            /// <summary>
            /// MaxRows is nullable, so it can be left unset just like the string properties.
            /// </summary>
            public int? MaxRows { get; set; }
            public string Owner { get; set; }
        }

        [Fact]
        public void Get_sends_the_query_parameters_and_fills_non_public_setters()
        {
            var log = new Log4NetCapture(Level.All);
            using (var server = new LocalHttpServer(200, "{\"Id\":7,\"Name\":\"seven\"}"))
            {
                // The query sets Name and MaxRows but leaves Owner null. The expected keys are
                // "name" and "maxRows" in declaration order, with Owner left out.
                var parameters = RestParameterHelper.GetParameters(new ItemQuery { Name = "a b", MaxRows = 5 }).ToList();

                var item = new ItemClient(server.Url).Get<Item>("items", parameters);

                Assert.Equal(7, item.Id);
                Assert.Equal("seven", item.Name);
                Assert.Equal("GET", server.Method);
                Assert.Equal("/items", server.RequestUrl.AbsolutePath);
                var query = HttpUtility.ParseQueryString(server.RequestUrl.Query);
                Assert.Equal(new[] { "name", "maxRows" }, query.AllKeys);
                // "a b" comes back intact, so the space was encoded on the way out and decoded by
                // ParseQueryString.
                Assert.Equal("a b", query["name"]);
                Assert.Equal("5", query["maxRows"]);
                // One ERROR line covers the whole type: its full name, then the non-public members
                // joined by commas ("Id,Name").
                Assert.Equal(new[] { "ERROR Non-public member(s) were detected during deserialization of type " + typeof(Item).FullName + ": Id,Name" },
                    log.Messages);
            }
        }

        [Fact]
        public void Post_and_Put_send_the_body_as_json_with_the_default_headers_and_their_parameters()
        {
            using (var server = new LocalHttpServer(201, "{\"Id\":8,\"Name\":\"new\"}"))
            {
                var client = new ItemClient(server.Url);
                // The default header registered here is expected on the POST that follows without
                // being passed again.
                client.RegisterDefaultHeaderParameters(new KeyValuePair<string, string>("X-Api-Key", "k1"));

                // The cast chooses the overload that takes the body as an object.
                var item = client.Post<Item>("items", (object)new ItemQuery { Name = "new" });

                Assert.Equal(8, item.Id);
                Assert.Equal("POST", server.Method);
                Assert.Equal("k1", server.Headers["X-Api-Key"]);
                // StartsWith allows a charset or other suffix after the media type.
                Assert.StartsWith("application/json", server.Headers["Content-Type"]);
                Assert.Contains("\"Name\":\"new\"", server.Body);

                // The per-call HttpHeader parameter is sent next to the JSON body. Because the
                // server keeps only the last request, these asserts see the PUT.
                client.Put<Item>("items/8", new ItemQuery { Name = "renamed" },
                    new List<RestSharp.Parameter> { new RestSharp.Parameter("X-Change", "c1", RestSharp.ParameterType.HttpHeader) });

                Assert.Equal("PUT", server.Method);
                Assert.Equal("c1", server.Headers["X-Change"]);
                Assert.Contains("\"Name\":\"renamed\"", server.Body);
            }
        }

        /// <summary>
        /// For 500 with a 1500-character body, the message holds the first 1000 'x' characters. For
        /// 404 with an empty body, nothing appears between "server: " and ". ".
        /// </summary>
        [Theory]
        [InlineData(500, 1500, "HTTP response status code: 500")]
        [InlineData(404, 0, "HTTP response status code: 404")]
        public void A_non_2xx_reply_raises_ApplicationException_with_the_first_1000_characters(int status, int bodyLength, string expected)
        {
            var body = new string('x', bodyLength);
            using (var server = new LocalHttpServer(status, body))
            {
                // The non-generic Get, which has no type to deserialize, still throws on a non-2xx
                // status.
                var ex = Assert.Throws<ApplicationException>(() => new ItemClient(server.Url).Get("items"));

                Assert.Equal("An error occurred while performing the request. The response received from the server: "
                             + new string('x', Math.Min(bodyLength, 1000)) + ". " + expected, ex.Message);
            }
        }

        [Fact]
        public void An_unreadable_2xx_reply_raises_ApplicationException_with_the_parse_error()
        {
            // The truncated JSON "{"Id":" fails to parse even though the status is 200.
            using (var server = new LocalHttpServer(200, "{\"Id\":"))
            {
                var ex = Assert.Throws<ApplicationException>(() => new ItemClient(server.Url).Get<Item>("items"));

                // The parse failure is kept as the inner exception, and the message still ends
                // with the status code.
                Assert.IsAssignableFrom<Newtonsoft.Json.JsonException>(ex.InnerException);
                Assert.EndsWith("HTTP response status code: 200", ex.Message);
            }
        }
    }
}
