// The start: does the phone app host's part for the two libraries (storage, environment, the
// API clients, connectivity and the app's observables), restores the saved session or signs in
// with the user name and password given, and prints who is signed in.
// Usage: dotnet run --project example -- <api address, e.g. http://127.0.0.1:5080/api/> [user password]
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using FENDANIA.Common;
using FENDANIA.Models;
using RestSharp;
using Xamarin.Essentials;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: example <api address> [user password]");
    return 2;
}

var logOut = new Subject<bool>();
logOut.Subscribe(_ => Console.WriteLine("[log out] the server refused the session"));
Utility.ObsrLogOutUser = logOut;
var accountWindow = new Subject<AccountStatus>();
accountWindow.Subscribe(status => Console.WriteLine($"[account] {status.Title}: {status.Message}"));
Utility.ObsrShowAccountWindow = accountWindow;
var errors = new Subject<Tuple<Exception, Dictionary<string, string>>>();
errors.Subscribe(error => Console.WriteLine($"[error] {error.Item1.Message}"));
Utility.ObsrReportError = errors;
var environment = new Subject<Env>();
environment.Subscribe(env => Console.WriteLine($"[environment] {env}"));
Utility.ObsrEnvChanged = environment;
Connectivity.ConnectivityChanged += Repo.Connectivity_ConnectivityChanged;

App.Init();
await Storage.ValidateCachedData();
await Helper.SetCurrentEnvirnment();
Repo.client = new RestClient(args[0]);
Repo.publicClient = new PublicClient(args[0]);

await Helper.RetrieveSavedUserInfoAsync();
if (!Helper.LoggedIn && args.Length >= 3)
{
    var token = await Repo.GetAccessTokenForLocalUserAsync(args[1], args[2]);
    if (token != null)
    {
        Helper.SaveLoginDetail(token);
        Helper.User = token.AccessTokenToUserAccount();
    }
}

Console.WriteLine(Helper.LoggedIn
    ? $"Signed in: {Helper.User.DisplayName} <{Helper.User.Email}>, {Helper.User.AccountType}"
    : "No one is signed in.");
Storage.ShutDownCache();
return 0;
