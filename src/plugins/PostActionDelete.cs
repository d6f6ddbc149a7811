/*
 * A post-publishing plugin action that deletes a job's source file once publishing has succeeded
 * and the destination file exists. Any exception is recorded as an error event on the result
 * instead of propagating.
 */
using System;
using pellenix.publisher.system;
using System.IO;

namespace pellenix.publisher.plugins
{
    public class PostActionDelete : IPublishingAction 
    {
        #region IPublishingAction Members

        bool IPublishingAction.IsVisible
        {
            get
            {
                return true;
            }
        }

        string IPublishingAction.Description
        {
            get
            {
                return "PostActionDelete CENTRO Core plugin assembly";
            }
        }

        bool IPublishingAction.ExecutePrePublishing(PublishingJob job)
        {
            // The pre-publishing hook always throws, so the host should invoke this action only
            // after publishing.
            throw new NotSupportedException();
        }

        bool IPublishingAction.ExecutePostPublishing(PublishingJob job, ref PublishingResult result)
        {
            bool retval = false;
            try                        
            {
                // If the result is unsuccessful or either file is missing, nothing is deleted, but
                // true is still returned.
                if(result.Result && File.Exists(result.Destination) && File.Exists(result.Source))
                {
                    FileInfo fi = new FileInfo(result.Source);
                    fi.Delete();
                }
                retval = true;
            }
            catch (Exception ex)
            {
                // The exception is logged on the caller's result, and retval stays false.
                result.AddEvent(PublishingResult.EventType.Error,
                                PublishingResult.EventSource.Plugin,
                                exitCodeCollection.ErrorsAndWarnings.ERR_PLUGIN,
                                string.Format("PostActionDeleteplugin PostPublishing action raise an exception: {0}", ex.Message));
            }
            return retval;
        }

        #endregion
    }
}
