using System.Text.Json.Serialization;
using DALRIRIO.EHR.Recruit.Service;
using DALRIRIO.EHR.Recruit.Service.Core;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Services;
using DALRIRIO.EHR.Recurit.Service.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;

var builder = WebApplication.CreateBuilder(args);
var configuration = builder.Configuration;

void UseMariaDb(DbContextOptionsBuilder options, string name)
{
    var connectionString = configuration.GetConnectionString(name);
    // A retrying strategy makes EF read each result whole before shaping it, so a projection
    // that queries again (GetByExamId's exam count) does not meet an open reader: MariaDB
    // runs one reader per connection.
    options.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString), mySql => mySql.EnableRetryOnFailure())
        // The model snapshot in Migrations is older than the model; the migrations themselves
        // build the model's schema, so the snapshot is not compared at start.
        .ConfigureWarnings(warnings => warnings.Ignore(RelationalEventId.PendingModelChangesWarning));
}
// The options are built once, so the server version is detected once, not on every request.
builder.Services.AddDbContext<ApplicationDbContext>(options => UseMariaDb(options, "DefaultConnection"), optionsLifetime: ServiceLifetime.Singleton);
builder.Services.AddDbContext<MetadataDbContext>(options => UseMariaDb(options, "MetadataConnection"), optionsLifetime: ServiceLifetime.Singleton);
builder.Services.AddDbContext<OrgDbContext>(options => UseMariaDb(options, "OrgConnection"), optionsLifetime: ServiceLifetime.Singleton);

builder.Services.AddHttpContextAccessor();
builder.Services.AddHttpClient();
builder.Services.AddScoped<MinIOService>();
builder.Services.AddScoped<RecruitService>();
builder.Services.AddScoped<PermissionRepository>();
builder.Services.AddSingleton<ImportJobQueue>();
builder.Services.AddSingleton<ImportJobTracker>();
builder.Services.AddHostedService<RecruitJobService>();

builder.Services.AddControllers()
    .AddJsonOptions(options => options.JsonSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles);
builder.Services.AddApiVersioning(options =>
{
    options.DefaultApiVersion = new ApiVersion(1, 0);
    options.AssumeDefaultVersionWhenUnspecified = true;
});
builder.Services.AddVersionedApiExplorer(options =>
{
    options.GroupNameFormat = "'v'VVV";
    options.SubstituteApiVersionInUrl = true;
});
builder.Services.AddTransient<IConfigureOptions<SwaggerGenOptions>, ConfigureSwaggerOptions>();
builder.Services.AddSwaggerGen(options => options.EnableAnnotations());

builder.Services.AddAuthentication("Bearer").AddJwtBearer(options =>
{
    options.Authority = configuration["Jwt:Authority"];
    options.RequireHttpsMetadata = false;
    options.TokenValidationParameters.ValidateAudience = false;
});

var app = builder.Build();

using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Database.Migrate();

app.UseSwagger();
app.UseSwaggerUI();
app.UseAuthentication();
app.UseMiddleware<RequestLoggingMiddleware>();
app.UseAuthorization();
app.MapControllers();
app.Run();

/// <summary>
/// The entry point, named so the tests can start it.
/// </summary>
public partial class Program
{
}
