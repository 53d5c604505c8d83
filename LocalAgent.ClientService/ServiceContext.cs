/*
 * Passes each data API call to a WebApiServiceClient together with one DataInit object. That
 * object is shared, not copied, so any change to its fields, by the caller or by the client, is
 * seen by every later call through this context.
 */
using System.Collections.Generic;
using System.IO;
using ApplicationDataService.Entities;

namespace LocalAgent.ClientService
{
    /// <summary>
    /// Who calls the data API and where: a redirect changes dataUrl here, so the caller sees it.
    /// </summary>
    public class DataInit
    {
        public string dataUrl { get; set; }
        public int UserId { get; set; }
        public int ClientId { get; set; }
        public string authString { get; set; }
    }

    /// <summary>
    /// Hands the data API calls on with one DataInit.
    /// </summary>
    public class ServiceContext
    {
        /// <summary>
        /// Each ServiceContext makes its own client; none is passed in.
        /// </summary>
        private readonly IService _service = new WebApiServiceClient();
        /// <summary>
        /// Kept by reference: the caller's object, not a copy, goes to every call.
        /// </summary>
        private readonly DataInit _data;

        public ServiceContext(DataInit data)
        {
            _data = data;
        }

        /// <summary>
        /// All encounter ids go to the client in a single call.
        /// </summary>
        public IEnumerable<FileSpec2> GetFileSpecListByEncountersAsync(int[] encounterIds)
        {
            return _service.GetFileSpecListByEncountersAsync(encounterIds, _data);
        }

        public IEnumerable<ElectronicDocumentSpec> GetElectronicDocumentListByEncounterAsync(int encounterId)
        {
            return _service.GetElectronicDocumentListByEncounterAsync(encounterId, _data);
        }

        public IEnumerable<FileSpec> GetFileSpecAnnotationListByEncounterAsync(int encounterId)
        {
            return _service.GetFileSpecAnnotationListByEncounterAsync(encounterId, _data);
        }

        /// <summary>
        /// isAnonymize is passed on unchanged and is false when omitted.
        /// </summary>
        public Stream GetFileDataAsync(long fileId, bool isAnonymize = false)
        {
            return _service.GetFileDataAsync(fileId, _data, isAnonymize);
        }

        public Stream GetFileAnnotationAsync(long fileId)
        {
            return _service.GetFileAnnotationAsync(fileId, _data);
        }

        public Stream GetDocumentAsync(long fileId)
        {
            return _service.GetDocumentAsync(fileId, _data);
        }

        public long[] RunUploaderAsync(PutScan scan)
        {
            return _service.RunUploaderAsync(scan, _data);
        }

        /// <summary>
        /// The only call that takes the DataInit before its other argument.
        /// </summary>
        public bool PutLogAsync(AdditionalLog log)
        {
            return _service.PutLogAsync(_data, log);
        }
    }
}
