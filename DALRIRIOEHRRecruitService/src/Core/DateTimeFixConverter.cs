/*
 * JSON converter for System.Text.Json that reads DateTime values from strings and writes them as
 * date-only strings. It is used by the request logging middleware's serializer options.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DALRIRIO.EHR.Recruit.Service.Core
{
    public class DateTimeFixConverter : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                string dateString = reader.GetString();
                if (DateTime.TryParse(dateString, out DateTime result))
                {
                    return result;
                }
            }
            // Reached for non-string tokens, such as numbers or null, and for strings
            // DateTime.TryParse rejects.
            throw new JsonException("Invalid date format.");
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            // Writes only year, month and day, so the time of day and any offset are dropped from
            // the output.
            writer.WriteStringValue(value.ToString("yyyy-MM-dd"));
        }
    }
}
