// Builds the host with JWT bearer authentication, registers the ABP module tree, initializes it
// after Build and before Run, then maps controllers.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddAuthentication().AddJwtBearer();
var application = await builder.Services.AddApplicationAsync<EvviRel.WhatsApp.WhatsAppHttpApiModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
app.MapControllers();
app.Run();
