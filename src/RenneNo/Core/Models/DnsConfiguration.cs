/*
 * Plain data holders for editing DNS settings. A DnsConfiguration carries the domain, database,
 * host and server values plus a list of DnsRecord entries. Each record has a record type and a
 * pending add, edit or delete action. Every field is public and mutable, and nothing here checks
 * the values.
 */
using System;
using System.Collections.Generic;

namespace RenneNo.Core.Models
{
    public enum DnsValueAction
    {
        Add,
        Edit,
        Delete
    }
    public enum DnsValueType
    {
        A,
        AAAA,
        CNAME,
        MX,
        SRV,
        TXT
    }
    public sealed class DnsConfiguration
    {
        public string strDomain = String.Empty;
        public string strDomainDisplayName = String.Empty;
        public bool bNewDomain = true;
        public bool bChangesMade = false;
        public bool bIsSubdomain = false;
        public string strDatabaseName = String.Empty;
        public string strDatabaseDisplayName = String.Empty;
        public string strHostName = String.Empty;
        public string strServerIP = String.Empty;
        public List<DnsRecord> listRecords = new List<DnsRecord>();
    }
    public sealed class DnsRecord
    {
        /// <summary>
        /// Starts at -1, as do the priority, service, port and weight fields below, until real
        /// values are assigned.
        /// </summary>
        public int iRowId = -1;
        public DnsValueType recordType = DnsValueType.A;
        public DnsValueAction recordAction = DnsValueAction.Add;
        public string strName = String.Empty;
        public string strValue = String.Empty;
        public int iPriority = -1;
        public int iService = -1;
        public int iPort = -1;
        public int iWeight = -1;
        public bool bChangesMade = false;
    }
}
