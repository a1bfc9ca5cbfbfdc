#!/usr/bin/python3
"""Stand-in for the licence-and-update web service (SOAP 1.1, http://tempuri.org/) that
SqlInfo reaches through DRADETIAService.JBLRServiceSoapClient.

A licence server that refuses everything: no activation key is known, so CheckKey is false,
GetAllInfo of a key has no rows, SoftwareVersion of a key is empty and a version update is refused.
The update record "0000.0000.0000.0000" is answered from the data file (update.conf by default):
GetAllInfo gives the notice (column 2), the days to the next check (3), the setup file name (5)
and its size (6); SoftwareVersion gives the newest version.

Usage: soapserver.py [port [datafile]]   (binds 127.0.0.1; port 8731 as in LAC.exe.config)
"""
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
UPDATE_KEY = "0000.0000.0000.0000"
TNS = "http://tempuri.org/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
COLUMNS = ["UserID", "ActivationKeyID", "FirstName", "LastName", "Company", "Address1", "Address2"]


def read_data(path):
    data = {}
    with open(path, encoding="utf-8") as f:
        for line in f:
            line = line.strip()
            if line and not line.startswith("#") and "=" in line:
                k, v = line.split("=", 1)
                data[k.strip()] = v.strip()
    setup = os.path.join(os.path.dirname(os.path.abspath(path)), data["folder"], data["setup"])
    data["size"] = str(os.path.getsize(setup))
    return data


def dataset(rows):
    """A DataSet as the client's XmlSerializer reads it: an xs:schema followed by a diffgram."""
    cols = "".join('<xs:element name="%s" type="xs:string" minOccurs="0" />' % c for c in COLUMNS)
    schema = ('<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" '
              'xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">'
              '<xs:element name="NewDataSet" msdata:IsDataSet="true" msdata:UseCurrentLocale="true">'
              '<xs:complexType><xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="Table">'
              '<xs:complexType><xs:sequence>' + cols + '</xs:sequence></xs:complexType>'
              '</xs:element></xs:choice></xs:complexType></xs:element></xs:schema>')
    body = "".join('<Table diffgr:id="Table%d" msdata:rowOrder="%d">%s</Table>'
                   % (i + 1, i, "".join("<%s>%s</%s>" % (c, escape(v), c) for c, v in zip(COLUMNS, row)))
                   for i, row in enumerate(rows))
    return (schema + '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" '
            'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1">'
            + ('<NewDataSet xmlns="">%s</NewDataSet>' % body if rows else "") + '</diffgr:diffgram>')


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        op = self.headers.get("SOAPAction", "").strip('"')
        op = op[len(TNS):] if op.startswith(TNS) else ""
        key = None
        try:
            call = ET.fromstring(body).find("{%s}Body/{%s}%s" % (SOAP, TNS, op)) if op.isalpha() else None
            if call is not None:
                key = call.findtext("{%s}activationkeyId" % TNS)
        except ET.ParseError:
            pass
        if op == "CheckKey" and key is not None:
            result = "false"
        elif op == "SoftwareVersion" and key is not None:
            result = escape(DATA["version"]) if key == UPDATE_KEY else ""
        elif op == "UpdateSoftwareVersion" and key is not None:
            result = ""
        elif op == "GetAllInfo" and key is not None:
            rows = [["0", UPDATE_KEY, DATA["message"], DATA["days"], "", DATA["setup"], DATA["size"]]]
            result = dataset(rows if key == UPDATE_KEY else [])
        else:
            return self.reply(500, '<soap:Fault><faultcode>soap:Client</faultcode>'
                                   '<faultstring>Unknown request</faultstring></soap:Fault>')
        self.reply(200, '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>'
                   % (op, TNS, op, result, op, op))

    def reply(self, status, inner):
        out = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s" '
               'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" '
               'xmlns:xsd="http://www.w3.org/2001/XMLSchema"><soap:Body>%s</soap:Body></soap:Envelope>'
               % (SOAP, inner)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(out)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8731
    DATA = read_data(sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "update.conf"))
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
