/*
 * Registers a single Swagger document named "v1" with title, version, description and contact
 * details. The parameterless Configure forwards to the named overload with the default name. The
 * named overload ignores the name, so every named options instance gets the same document.
 */
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.OpenApi.Models;

namespace DALRIRIO.EHR.Recruit.Service
{
    public class ConfigureSwaggerOptions : IConfigureNamedOptions<SwaggerGenOptions>
    {
        public void Configure(SwaggerGenOptions options)
        {
            this.Configure(Options.DefaultName, options);
        }

        public void Configure(string? name, SwaggerGenOptions options)
        {
            // The key "v1" is the document name Swagger uses for its endpoint, separate from the
            // Version text.
            options.SwaggerDoc("v1", new OpenApiInfo
            {
                Title = "API V1",
                Version = "v1.0",
                Description = "จัดการบุคลากร รับสมัครงาน สำหรับ หน่วยงานตัวอย่าง",
                Contact = new OpenApiContact()
                {
                    Email = "frontend@ehr-portal.example",
                    Name = "DALRIRIO EHR",
                    Url = new Uri("https://ehr-portal.example/ehr/test"),
                }
            });
        }
    }
}
