// Does the publisher's part: publishes SOURCE to DESTINATION and runs the plugin.
#:project src/plugins/PostActionDelete.csproj
using pellenix.publisher.plugins;
using pellenix.publisher.system;

IPublishingAction action = new PostActionDelete();
if (action.IsVisible)
{
    Console.WriteLine(action.Description);
}
PublishingResult result = new PublishingResult();
result.Source = args[0];
result.Destination = args[1];
// A missing source leaves Result false, so the plugin is told publishing failed.
if (File.Exists(result.Source))
{
    // Overwrites an existing destination instead of throwing.
    File.Copy(result.Source, result.Destination, true);
    result.Result = true;
}
Console.WriteLine(action.ExecutePostPublishing(new PublishingJob(), ref result));
