/*
 * Runs the plugin three times on one PublishingResult: the source must survive while Result is
 * false, vanish once it is true, and yield false when it cannot be deleted.
 */
#:package xunit.v3@3.2.2
#:project src/plugins/PostActionDelete.csproj
using pellenix.publisher.plugins;
using pellenix.publisher.system;
using Xunit;

public class PostActionDeleteTests
{
    [Fact]
    public void DeletesSourceOnlyAfterSuccessfulPublishing()
    {
        IPublishingAction action = new PostActionDelete();
        PublishingResult result = new PublishingResult();
        result.Source = Path.GetTempFileName();
        result.Destination = Path.GetTempFileName();
        Assert.True(action.ExecutePostPublishing(new PublishingJob(), ref result));
        Assert.True(File.Exists(result.Source));
        result.Result = true;
        Assert.True(action.ExecutePostPublishing(new PublishingJob(), ref result));
        Assert.False(File.Exists(result.Source));
        // On Linux, /proc/version is a kernel file that cannot be removed.
        result.Source = "/proc/version";
        Assert.False(action.ExecutePostPublishing(new PublishingJob(), ref result));
    }
}
