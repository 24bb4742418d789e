// Stand-in for the app's web API, a server these machines can't reach. It serves under /api/ what
// the two parts call, working on its own data (data.json beside it: a few users and the word
// lists of the moderation checks): local and external-provider sign-in, forgot password, token
// validation, attachment upload and the prohibited words. It trusts external providers, as a
// stand-in for those sign-in services. Start: dotnet run --project stubs/Api -- --urls http://127.0.0.1:5080
Api.ApiServer.Build(args).Run();
