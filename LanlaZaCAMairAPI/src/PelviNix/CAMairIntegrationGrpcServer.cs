/*
 * Serves the gRPC integration API and hands the real work to one shared JobManager. Connect
 * reports protocol version 3, the supported machines and the display name held by that JobManager.
 * GetNeededData and StartJob are passed on to it, and GetJobStatuses replies with one fixed
 * status. A second small service reports the major versions it accepts. StartJob reads the whole
 * client stream before doing anything, so no job id is sent back until the client has finished
 * sending.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using LanlaZa.CAMair.API.PelviNix.Geometry;
using LanlaZa.CAMair.API.PelviNix.Utils;
using LanlaZa.CAMair.Api.Protocol;
using LanlaZa.CAMair.Api.Protocol.V1;

namespace LanlaZa.CAMair.API.PelviNix
{
	/// <summary>
	/// Implements the API described by the CAMairIntegration proto service
	/// </summary>
	internal class CAMairIntegrationGrpcServer : CAMairIntegration.CAMairIntegrationBase
	{
		private readonly JobManager _jobManager;

		public CAMairIntegrationGrpcServer(JobManager jobManager)
		{
			_jobManager = jobManager;
		}
		

		public override Task<ConnectResponse> Connect(ConnectRequest request, ServerCallContext context)
		{
			return Task.FromResult(new ConnectResponse
			{
				ServerProtocolVersion = 3, // protocol version
				MachineIds = { _jobManager.MachineIds },
				PicCustomName = _jobManager.PicDisplayName
			});
		}

		public override async Task<GetNeededDataResponse> GetNeededData(GetNeededDataRequest request, ServerCallContext context)
		{
            return await _jobManager.GetNeededData(request);
		}

		public override async Task StartJob(IAsyncStreamReader<StartJobRequest> requestStream, IServerStreamWriter<StartJobResponse> responseStream, ServerCallContext context)
        {
            var accumulatedData = new Dictionary<string, JobData>();
            
            while (await requestStream.MoveNext())
            {
                // When a key repeats in the stream, the first JobData sent for it is kept and
                // later ones are dropped.
                if (!accumulatedData.TryGetValue(requestStream.Current.Key, out var _))
                    accumulatedData.Add(requestStream.Current.Key, requestStream.Current.JobData);
            }

            var jobIds = _jobManager.StartJob(accumulatedData);
			
			// One response goes out per accepted key, pairing the key with the id JobManager made
			// for it.
			foreach ((var key, var jobId) in jobIds)
			{
				await responseStream.WriteAsync(
				new StartJobResponse
				{
					JobId = jobId,
					Key = key
				});
			}
		}

		/// <summary>
		/// Writes one status stamped with the current UTC time and ends the stream, whatever job
		/// the request names.
		/// </summary>
		public override async Task GetJobStatuses(JobStatusRequest request, IServerStreamWriter<JobStatusResponse> responseStream, ServerCallContext context)
		{
			// Append the current job status to the response stream.
			await responseStream.WriteAsync(
				new JobStatusResponse
				{
					TimeStamp = Timestamp.FromDateTime(DateTime.UtcNow),
					CurrentStatus = JobStatus.JobFinishedSuccessfully
				});
		}
	}

	public class CAMairMajorVersionCheckGrpcServer : CAMairMajorVersionCheck.CAMairMajorVersionCheckBase
	{
		/// <summary>
		/// Major version 1 is the only one listed.
		/// </summary>
		public override Task<GetSupportedMajorVersionsResponse> GetSupportedMajorVersions(GetSupportedMajorVersionsRequest request, ServerCallContext context)
		{
			return Task.FromResult(new GetSupportedMajorVersionsResponse()
			{
				ServerSupportedMajorVersions = {1}
			});
		}
	}
}
