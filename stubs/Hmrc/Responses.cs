// Stands in for HMRC's VAT (Making Tax Digital) API: JSON answers and error bodies in the API's
// shape ({"code","message"} or INVALID_REQUEST with an errors list).
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

namespace Hmrc
{
    public static class Responses
    {
        public static void Json(HttpListenerResponse response, int status, JsonNode body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToJsonString());
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.Headers["X-CorrelationId"] = Guid.NewGuid().ToString();
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        public static void Error(HttpListenerResponse response, int status, string code, string message)
        {
            Json(response, status, new JsonObject { ["code"] = code, ["message"] = message });
        }

        /// <summary>
        /// A 400 INVALID_REQUEST carrying each failed check with its code, message and JSON path;
        /// a single failure is answered as itself.
        /// </summary>
        public static void Errors(HttpListenerResponse response, List<(string Code, string Message, string Path)> errors)
        {
            if (errors.Count == 1)
            {
                JsonObject single = new JsonObject { ["code"] = errors[0].Code, ["message"] = errors[0].Message };
                if (errors[0].Path != null) single["path"] = errors[0].Path;
                Json(response, 400, single);
                return;
            }
            JsonArray list = new JsonArray();
            foreach (var e in errors)
            {
                JsonObject item = new JsonObject { ["code"] = e.Code, ["message"] = e.Message };
                if (e.Path != null) item["path"] = e.Path;
                list.Add(item);
            }
            Json(response, 400, new JsonObject { ["code"] = "INVALID_REQUEST", ["message"] = "Invalid request", ["errors"] = list });
        }
    }
}
