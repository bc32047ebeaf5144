/*
 * Sends appointment data to a video meeting service. The endpoint comes from the
 * VideoMeeting_Endpoint app setting or the constructor argument. It gets a trailing slash and is
 * parsed as an absolute URI. CreateMeetingUrl appends "meeting" to it, and
 * CreateVideoMeetingFromAppointment posts an SoAppointment there through HttpHelper with a JWT,
 * reducing the outcome to true or false.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using ZenreTix.Diagnostics;

namespace ZenreTix.Util
{
    public class VideoMeetingHelper
    {
        private Uri _videoMeetingEndpoint;

        public VideoMeetingHelper() : this(ConfigurationManager.AppSettings["VideoMeeting_Endpoint"])
        {
        }

        public VideoMeetingHelper(string videoMeetingEndpoint)
        {
            if(string.IsNullOrWhiteSpace(videoMeetingEndpoint))
            {
                // A blank endpoint leaves _videoMeetingEndpoint null and logs nothing.
                return;
            }

            if(!videoMeetingEndpoint.EndsWith("/"))
            {
                // The slash makes "meeting" a new path segment: a base ending in /api becomes
                // .../api/meeting, not .../apimeeting.
                videoMeetingEndpoint += "/";
            }

            // If parsing fails, the endpoint stays null and only an error is logged; the
            // constructor does not throw.
            if(!Uri.TryCreate(videoMeetingEndpoint, UriKind.Absolute, out _videoMeetingEndpoint))
            {
                SoLogger.LogError<VideoMeetingHelper>("Provided endpoint must be a valid, absolute URL. Videomeeting endpoint not valid - {videoMeetingEndpoint}", videoMeetingEndpoint);
            }
        }

        /// <summary>
        /// With a null endpoint this yields just "meeting", which is not an absolute URL.
        /// </summary>
        public string CreateMeetingUrl => _videoMeetingEndpoint?.ToString() + "meeting";

        public class SoAppointment
        {
            /// <summary>
            /// The external meeting ID
            /// </summary>
            public string MeetingId { get; set; }

            /// <summary>
            /// The .ics formatted data for the appointment
            /// </summary>
            public string IcsData { get; set; }

            /// <summary>
            /// The ID of the meeting in the application calling us
            /// </summary>
            public int SoAppointmentId { get; set; }
        }

        public bool CreateVideoMeetingFromAppointment(string centralserviceVideomeetId, string icsData, string jwtToken, int appointmentId)
        {
            try
            {
                var requestUrl = CreateMeetingUrl;

                var soAppointment = new SoAppointment
                {
                    MeetingId = centralserviceVideomeetId,
                    SoAppointmentId = appointmentId,
                    IcsData = icsData
                };

                // .Result blocks the calling thread until the response arrives. A failed task
                // surfaces as an exception and is caught below.
                var response = HttpHelper.GetResponseAsync(requestUrl, HttpHelper.HttpServiceJwtConfig.VideoMeetings, HttpHelper.RequestType.POST, soAppointment, jwtToken).Result;

                // Only a success status returns true; any other status returns false without
                // logging.
                if (response.IsSuccessStatusCode)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Every exception is logged and turned into false, so callers never see it.
                SoLogger.LogError<VideoMeetingHelper>(ex, "");
                return false;
            }
        }
    }
}
