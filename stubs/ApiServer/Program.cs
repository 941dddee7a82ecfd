// Stand-in for the backend server (which cannot be had): the routes the store app and the shared
// library call, with their data in memory. Start: dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5369
ApiServer.Server.Create(args).Run();
