/*
 * Data shapes for moving files. Raw content travels either as byte arrays or as a stream, and
 * stored files are described by id, name, clinic and FileType, optionally with name/value
 * parameters.
 */
using System;

namespace ApplicationDataService.Entities
{
    public class FileData
    {
        public string Name { get; set; }
        /// <summary>
        /// Nullable, unlike FileSpec.CreateDate, so a missing date can be told apart from a real
        /// one.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public System.IO.Stream Content { get; set; }
    }

    public class PutScan
    {
        public int Id { get; set; }
        public byte[][] fileContent { get; set; }
        public FileParam[] fileParams { get; set; }
    }

    public class FileSpec
    {
        public long Id { get; set; }
        public DateTime CreateDate { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public int ClinicId { get; set; }
        public FileType Type { get; set; }
    }

    /// <summary>
    /// Has the same fields as FileSpec plus FileParams, so a FileSpec can be copied into it field
    /// by field.
    /// </summary>
    public class FileSpec2
    {
        public long Id { get; set; }
        public DateTime CreateDate { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public int ClinicId { get; set; }
        public FileType Type { get; set; }
        public FileParam[] FileParams { get; set; }
    }

    public class FileParam
    {
        public string ParamName;
        public string ParamValue;
    }
}
