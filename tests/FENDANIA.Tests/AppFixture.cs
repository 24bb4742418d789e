extern alias stand_in;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using Microsoft.AspNetCore.Builder;
using RestSharp;
using Xamarin.Essentials;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENDANIA.Tests
{
    /// <summary>
    /// Joins the two parts as the start does (example/Program.cs), against a stand-in API that the
    /// run starts on a free loopback port, with the cache in a folder of its own.
    /// </summary>
    public class AppFixture : IAsyncLifetime
    {
        WebApplication api;

        public string ApiUrl { get; private set; }
        public List<bool> LogOuts { get; } = new List<bool>();
        public List<AccountStatus> AccountWindows { get; } = new List<AccountStatus>();
        public List<Env> EnvChanges { get; } = new List<Env>();

        public async Task InitializeAsync()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("fendania-tests").FullName);
            api = stand_in::Api.ApiServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await api.StartAsync();
            ApiUrl = api.Urls.First() + "/api/";

            var logOut = new Subject<bool>();
            logOut.Subscribe(LogOuts.Add);
            Utility.ObsrLogOutUser = logOut;
            var accountWindow = new Subject<AccountStatus>();
            accountWindow.Subscribe(AccountWindows.Add);
            Utility.ObsrShowAccountWindow = accountWindow;
            var environment = new Subject<Env>();
            environment.Subscribe(EnvChanges.Add);
            Utility.ObsrEnvChanged = environment;
            Utility.ObsrReportError = new Subject<Tuple<Exception, Dictionary<string, string>>>();
            Connectivity.ConnectivityChanged += Repo.Connectivity_ConnectivityChanged;

            App.Init();
            await Storage.ValidateCachedData();
            await Helper.SetCurrentEnvirnment();
            PointAtApi();
        }

        /// <summary>
        /// The setting that points the app's clients at the stand-in API.
        /// </summary>
        public void PointAtApi()
        {
            Repo.client = new RestClient(ApiUrl);
            Repo.publicClient = new PublicClient(ApiUrl);
        }

        public async Task DisposeAsync()
        {
            Storage.ShutDownCache();
            await api.StopAsync();
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// What the console stand-ins print while an action runs, with the given lines as the answers
    /// typed on standard input.
    /// </summary>
    public static class Terminal
    {
        public static async Task<string> Output(Func<Task> action, params string[] input)
        {
            var (oldOut, oldIn) = (System.Console.Out, System.Console.In);
            var output = new StringWriter();
            System.Console.SetOut(output);
            System.Console.SetIn(new StringReader(string.Join("\n", input) + "\n"));
            try
            {
                await action();
            }
            finally
            {
                System.Console.SetOut(oldOut);
                System.Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        public static Task<string> Output(Action action, params string[] input) => Output(() => { action(); return Task.CompletedTask; }, input);
    }
}
