/*
 * Asks a configured API for permission data for one action and system, passing on the caller's
 * bearer token. Each call builds the URL from the API setting, creates a new HttpClient, sets the
 * bearer and api_key headers, and returns the response body as text.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace DALRIRIO.EHR.Recruit.Service.Services
{
    public class PermissionRepository
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IConfiguration _configuration;

        public PermissionRepository(IHttpContextAccessor httpContextAccessor,
            IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
            _configuration = configuration;
        }

        /// <summary>
        /// Null when there is no current HTTP context or no Authorization header.
        /// </summary>
        private string AccessToken { get => _httpContextAccessor?.HttpContext?.Request.Headers["Authorization"]; }

        public async Task<string> GetPermissionAPIAsync(string action, string system)
        {
            try
            {
                var apiPath = $"{_configuration["API"]}/org/permission/dotnet/{action}/{system}";
                using var client = new HttpClient();
                // Removes the scheme prefix before adding it back, so "Bearer abc" becomes "abc";
                // a null token throws here.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", AccessToken.Replace("Bearer ", ""));
                client.DefaultRequestHeaders.Add("api_key", _configuration["API_KEY"]);
                // The status code is not checked, so an error body is returned as text too.
                var req = await client.GetAsync(apiPath);
                var res = await req.Content.ReadAsStringAsync();
                // Returns the raw response text, leaving parsing to the caller.
                return res;
            }
            catch 
            {
                throw;
            }
        }
    }
}
