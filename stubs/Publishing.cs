// Stand-in for the CENTRO publisher's types.
using System;

namespace pellenix.publisher.system
{
    public interface IPublishingAction
    {
        bool IsVisible { get; }
        string Description { get; }
        bool ExecutePrePublishing(PublishingJob job);
        bool ExecutePostPublishing(PublishingJob job, ref PublishingResult result);
    }

    public class PublishingJob
    {
    }

    public class exitCodeCollection
    {
        public enum ErrorsAndWarnings
        {
            ERR_PLUGIN
        }
    }

    public class PublishingResult
    {
        public enum EventType
        {
            Error
        }

        public enum EventSource
        {
            Plugin
        }

        public bool Result;
        public string Source;
        public string Destination;

        public void AddEvent(EventType type, EventSource source, exitCodeCollection.ErrorsAndWarnings code, string message)
        {
            Console.WriteLine(string.Format("{0} {1} {2}: {3}", type, source, code, message));
        }
    }
}
