/*
 * Holds one dropped file in memory between reading and upload. UploadImages in Home sets Title and
 * Path to the cleaned file name, FileExtension to the file's extension and DocumentBuffer to its
 * full contents, then copies these into a Document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace SQLDocuments.Models {
    public class UploadedDocument {
        /// <summary>
        /// Strings start as empty rather than null, so readers get "" for any field never assigned.
        /// </summary>
        string _title = string.Empty;
        string _guid = string.Empty;
        string _path = string.Empty;
        string _fileExtension = string.Empty;
        bool _private = false;
        /// <summary>
        /// Null until set, unlike the string fields.
        /// </summary>
        byte[] _documentBuffer;
        /// <summary>
        /// Title is the filename or Description the document
        /// </summary>
        public string Title {
            get { return _title; }
            set { _title = value; }
        }
        public string Guid {
            get { return _guid; }
            set { _guid = value; }
        }
        /// <summary>
        /// path to the file
        /// </summary>
        public string Path {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// file extension of document
        /// </summary>
        public string FileExtension {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }
        public bool Private {
            get { return _private; }
            set { _private = value; }
        }
        public byte[] DocumentBuffer {
            get { return _documentBuffer; }
            set { _documentBuffer = value; }
        }
    }
}
