/*
 * Defines the result shapes returned by the API wrappers. Every call yields a TaskResponse, and a
 * TaskResponse<TEntity> adds a typed Data payload. Failures are carried in Message and in an
 * ErrorDetails list rather than thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxmeRen.Cloud.API.Responses
{
    /// <summary>
    /// One entry of a backup listing; the download call takes FileName to name the backup to fetch.
    /// </summary>
    public class BackupFile
    {
        public string FileName { get; set; }
        public DateTime Date { get; set; }
        public long Size { get; set; }
    }

   public class TaskResponse
    {
        public bool Success { get; set; }
        /// <summary>
        /// Message starts empty rather than null, so string operations on it work on a new
        /// response.
        /// </summary>
        public string Message { get; set; } = "";
        public string StackTrace { get; set; }
        /// <summary>
        /// Created with each response, so ErrorDetails is non-null unless a caller replaces it.
        /// </summary>
        public ErrorDetails ErrorDetails { get; set; } = new ErrorDetails();
    }


    /// <summary>
    /// A list of error details that passes every IList member on to a private List.
    /// </summary>
    public class ErrorDetails : IList<ErrorDetail>
    {
        private List<ErrorDetail> _errorDetails = new List<ErrorDetail>();

        public ErrorDetail this[int index] { get => ((IList<ErrorDetail>)_errorDetails)[index]; set => ((IList<ErrorDetail>)_errorDetails)[index] = value; }
        /// <summary>
        /// Count is implemented explicitly, so code holding an ErrorDetails must cast it to
        /// ICollection&lt;ErrorDetail&gt; or use LINQ Count() to read it.
        /// </summary>
        int ICollection<ErrorDetail>.Count => ((ICollection<ErrorDetail>)_errorDetails).Count;
        /// <summary>
        /// Always false, because the wrapped List is writable.
        /// </summary>
        public bool IsReadOnly => ((ICollection<ErrorDetail>)_errorDetails).IsReadOnly;

        public IEnumerator<ErrorDetail> GetEnumerator()
        {
            return ((IEnumerable<ErrorDetail>)_errorDetails)?.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_errorDetails)?.GetEnumerator();
        }
        public int IndexOf(ErrorDetail item)
        {
            return ((IList<ErrorDetail>)_errorDetails).IndexOf(item);
        }
        public void Insert(int index, ErrorDetail item)
        {
            ((IList<ErrorDetail>)_errorDetails).Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            ((IList<ErrorDetail>)_errorDetails).RemoveAt(index);
        }
        public void Add(ErrorDetail item)
        {
            ((ICollection<ErrorDetail>)_errorDetails).Add(item);
        }
        public void Clear()
        {
            ((ICollection<ErrorDetail>)_errorDetails).Clear();
        }
        public bool Contains(ErrorDetail item)
        {
            return ((ICollection<ErrorDetail>)_errorDetails).Contains(item);
        }
        public void CopyTo(ErrorDetail[] array, int arrayIndex)
        {
            ((ICollection<ErrorDetail>)_errorDetails).CopyTo(array, arrayIndex);
        }
        public bool Remove(ErrorDetail item)
        {
            return ((ICollection<ErrorDetail>)_errorDetails).Remove(item);
        }
    }

    public class ErrorDetail
    {
        public string Message { get; set; }
        
    }

    /// <summary>
    /// The class constraint admits byte[] and List results, and Data stays null until a successful
    /// call fills it.
    /// </summary>
    public class TaskResponse<TEntity> : TaskResponse where TEntity : class
    {
        public TEntity Data { get; set; }
    }

}
