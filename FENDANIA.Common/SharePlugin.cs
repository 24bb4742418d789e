/*
 * Shares a job as plain text through the platform share sheet, doing nothing when the job is null.
 */
using Humanizer;
using Newtonsoft.Json;
using FENDANIA.Models;
using RestSharp;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace FENDANIA.Common
{
    public static class SharePlugin
    {
        public static async Task ShareJob(JobViewModel job)
        {
            if (job == null)
                return;

            // The text combines the job title, its city and a deep link built from DeeplinkBaseUrl
            // and JobGuid.
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = "Hey, check out this job on Quote It!\n\n" + job.Title + " in " + job.JobAddress.City + ".\n" + Helper.DeeplinkBaseUrl + "/jobs/job/" + job.JobGuid
            });
        }
    }
}
