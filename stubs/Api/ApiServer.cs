// Stand-in for the app's web API: the routes, the users and the issued tokens (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Constants = FENDANIA.Common.Constants;
using FENDANIA.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api
{
    public static class ApiServer
    {
        class User
        {
            public string UserId { get; set; }
            public string Name { get; set; }
            public string Email { get; set; }
            public string Password { get; set; }
            public string DisplayName { get; set; }
            public AccountType AccountType { get; set; }
            public int ServiceRadius { get; set; }
            public AccountStatusType Status { get; set; }
            public string StatusTitle { get; set; }
            public string StatusMessage { get; set; }
            public Address Address { get; set; }
        }

        class Data
        {
            public List<User> Users { get; set; }
            public ProhibitedWordsViewModel ProhibitedWords { get; set; }
        }

        static readonly TimeSpan TokenLifetime = TimeSpan.FromDays(14);

        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")), JsonSerializerOptions.Web);
            var tokens = new Dictionary<string, (User User, DateTimeOffset Expires)>();
            var uploads = Path.Combine(Path.GetTempPath(), "fendania-api-uploads");
            var api = app.MapGroup("/api");

            IResult SignIn(User user)
            {
                if (user.Status != AccountStatusType.Active)
                {
                    return Results.Json(new AccessTokenViewModel
                    {
                        AccountStatus = new AccountStatus
                        {
                            Status = user.Status,
                            Title = user.StatusTitle ?? user.Status.ToString(),
                            Message = user.StatusMessage ?? $"This account is {user.Status}.",
                            OkText = "Ok",
                            ShowContactButton = true
                        }
                    });
                }

                var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
                var issued = DateTimeOffset.Now;
                lock (tokens)
                    tokens[token] = (user, issued + TokenLifetime);

                return Results.Json(new AccessTokenViewModel
                {
                    Token = token,
                    TokenType = "bearer",
                    ExpireIn = (int)TokenLifetime.TotalSeconds,
                    Issued = issued,
                    Expires = issued + TokenLifetime,
                    UserId = user.UserId,
                    Email = user.Email,
                    DisplayName = user.DisplayName,
                    AccountType = user.AccountType,
                    ServiceRadius = user.ServiceRadius,
                    UserAddress = user.Address,
                    EmailConfirmed = true
                });
            }

            api.MapPost("account/ObtainLocalAccessTokenForUser", (HttpRequest request, UserAccountViewModel account) =>
            {
                if (!BasicAuthorized(request))
                    return Results.Unauthorized();

                User user;
                lock (data)
                    user = data.Users.FirstOrDefault(x => string.Equals(x.Name, account.Name, StringComparison.OrdinalIgnoreCase)
                                                        || string.Equals(x.Email, account.Name, StringComparison.OrdinalIgnoreCase));
                if (user == null || Decrypt(account.CurrentPassword, account.IV) != user.Password)
                    return Error(request, "The user name or password is incorrect.");

                return SignIn(user);
            });

            api.MapPost("account/ObtainLocalAccessToken", (HttpRequest request, UserAccountViewModel account) =>
            {
                if (!BasicAuthorized(request))
                    return Results.Unauthorized();
                if (string.IsNullOrEmpty(account.Email) || string.IsNullOrEmpty(account.Token))
                    return Error(request, "The provider gave no e-mail or token.");

                User user;
                lock (data)
                {
                    user = data.Users.FirstOrDefault(x => string.Equals(x.Email, account.Email, StringComparison.OrdinalIgnoreCase));
                    if (user == null)
                    {
                        user = new User
                        {
                            UserId = Guid.NewGuid().ToString(),
                            Name = account.Email,
                            Email = account.Email,
                            DisplayName = account.Name ?? account.Email,
                            AccountType = AccountType.User,
                            Status = AccountStatusType.Active
                        };
                        data.Users.Add(user);
                    }
                }

                return SignIn(user);
            });

            api.MapPost("account/FortgotPassword", (HttpRequest request, UserAccountViewModel account) =>
            {
                if (!BasicAuthorized(request))
                    return Results.Unauthorized();

                lock (data)
                {
                    var user = data.Users.FirstOrDefault(x => string.Equals(x.Email, account.Email, StringComparison.OrdinalIgnoreCase));
                    var password = Decrypt(account.NewPassword, account.IV);
                    if (user == null || string.IsNullOrEmpty(password))
                        return Error(request, "No account uses this e-mail address.");

                    user.Password = password;
                }

                return Results.Json(true);
            });

            api.MapGet("account/ValidateUserAsscessToken", (HttpRequest request) =>
            {
                var header = request.Headers.Authorization.ToString();
                var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7) : null;
                lock (tokens)
                {
                    if (token != null && tokens.TryGetValue(token, out var issued) && issued.Expires > DateTimeOffset.Now)
                        return Results.Json(issued.User.UserId);
                }

                return Results.Unauthorized();
            });

            api.MapPost("UploadAttachment", async (HttpRequest request, string orientation, string container) =>
            {
                if (!BasicAuthorized(request))
                    return Results.Unauthorized();

                var file = request.HasFormContentType ? (await request.ReadFormAsync()).Files.FirstOrDefault() : null;
                if (file == null)
                    return Error(request, "No file was sent.");

                container = Path.GetFileName(container ?? "jobs");
                var name = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
                Directory.CreateDirectory(Path.Combine(uploads, container));
                using (var saved = File.Create(Path.Combine(uploads, container, name)))
                    await file.CopyToAsync(saved);

                return Results.Json($"{request.Scheme}://{request.Host}/api/files/{container}/{name}");
            });

            api.MapGet("files/{container}/{name}", (string container, string name) =>
            {
                var path = Path.Combine(uploads, Path.GetFileName(container), Path.GetFileName(name));
                return File.Exists(path) ? Results.File(path, Path.GetExtension(path).ToLowerInvariant() switch
                {
                    ".jpg" or ".jpeg" => "image/jpeg",
                    ".png" => "image/png",
                    _ => "application/octet-stream"
                }) : Results.NotFound();
            });

            api.MapGet("ProhibitedWords", () => Results.Json(data.ProhibitedWords));

            return app;
        }

        static bool BasicAuthorized(HttpRequest request) =>
            request.Headers.Authorization.ToString() == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("qi:" + Constants.BasicAuthPassword));

        static IResult Error(HttpRequest request, string message) =>
            Results.Json(new ApiError { Message = message, TimeStamp = DateTime.Now, RequestUri = request.Path }, statusCode: StatusCodes.Status400BadRequest);

        /// <summary>
        /// Undoes the client's password encryption (AES, the key the UTF-8 bytes of the shared
        /// encryption key, the IV sent beside it in Base64); null when it can't be undone.
        /// </summary>
        static string Decrypt(string cipherText, string iv)
        {
            try
            {
                using var aes = Aes.Create();
                aes.Key = Encoding.UTF8.GetBytes(Constants.EncryptionKey);
                aes.IV = Convert.FromBase64String(iv);
                var cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
            catch (Exception ex) when (ex is CryptographicException or FormatException or ArgumentException)
            {
                return null;
            }
        }
    }
}
