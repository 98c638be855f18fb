#!/usr/bin/env python3
# Stand-in for SQL Server: a small listener that speaks as much of SQL Server's wire protocol (TDS 7.4) as
# System.Data.SqlClient needs to call a stored procedure with nvarchar parameters, and hands each call on
# to the same procedure on MariaDB, which does the work. Nothing is encrypted and any login is accepted.
# Settings from the environment: TDS_HOST, TDS_PORT (where Web.config's DefaultConnection points);
# MARIADB_SOCKET, MARIADB_USER, MARIADB_PASSWORD, MARIADB_DATABASE.
import os
import socketserver
import struct

import pymysql

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General, case-insensitive, sort id 52
NVARCHAR = 0xE7


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def token(kind, body):
    return struct.pack('<BH', kind, len(body)) + body


def done(kind, status=0, command=0, count=0):
    return struct.pack('<BHHQ', kind, status, command, count)


def error(message):
    body = struct.pack('<iBBH', 50000, 1, 16, len(message)) + message.encode('utf-16-le')
    return token(0xAA, body + b_varchar('tds_server') + b_varchar('') + struct.pack('<i', 0))


def prelogin_reply():
    # option table (VERSION, ENCRYPTION, terminator), then version 11.0.0.0 and encryption not supported
    return struct.pack('>BHHBHHB', 0x00, 11, 6, 0x01, 17, 1, 0xFF) + bytes([11, 0, 0, 0, 0, 0, 0x02])


def login_reply(database, packet_size):
    return (token(0xE3, bytes([1]) + b_varchar(database) + b_varchar('master'))
            + token(0xE3, bytes([7, len(COLLATION)]) + COLLATION + bytes([0]))
            + token(0xE3, bytes([4]) + b_varchar(str(packet_size)) + b_varchar('4096'))
            + token(0xAD, bytes([1, 0x74, 0, 0, 4]) + b_varchar('tds_server') + bytes([11, 0, 0, 0]))
            + done(0xFD))


def parse_rpc(data):
    pos = struct.unpack_from('<I', data, 0)[0]  # skip ALL_HEADERS
    length = struct.unpack_from('<H', data, pos)[0]
    procedure = data[pos + 2:pos + 2 + 2 * length].decode('utf-16-le')
    pos += 2 + 2 * length + 2  # name, option flags
    values = []
    while pos < len(data):
        pos += 1 + 2 * data[pos] + 1  # parameter name, status flags
        kind, max_length = struct.unpack_from('<BH', data, pos)
        if kind != NVARCHAR or max_length == 0xFFFF:
            raise ValueError('only nvarchar parameters up to 4000 characters are served')
        pos += 3 + len(COLLATION)
        length = struct.unpack_from('<H', data, pos)[0]
        pos += 2
        if length == 0xFFFF:
            values.append(None)
        else:
            values.append(data[pos:pos + length].decode('utf-16-le'))
            pos += length
    return procedure, values


def result_set(columns, rows):
    out = struct.pack('<BH', 0x81, len(columns))
    for column in columns:
        out += struct.pack('<IHBH', 0, 1, NVARCHAR, 8000) + COLLATION + b_varchar(column[0])
    for row in rows:
        out += b'\xD1'
        for value in row:
            if value is None:
                out += b'\xFF\xFF'
            else:
                text = str(value).encode('utf-16-le')
                out += struct.pack('<H', len(text)) + text
    return out + done(0xFF, 0x11, 0xC1, len(rows))


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        self.packet_size = 4096
        mariadb = pymysql.connect(unix_socket=os.environ.get('MARIADB_SOCKET', '/run/mysqld/mysqld.sock'),
                                  user=os.environ.get('MARIADB_USER', 'invoice'),
                                  password=os.environ.get('MARIADB_PASSWORD', 'invoice'),
                                  database=os.environ.get('MARIADB_DATABASE', 'invoice001'), autocommit=True)
        try:
            while True:
                message = self.read_message()
                if message is None:
                    return
                kind, data = message
                if kind == 0x12:
                    self.send(prelogin_reply())
                elif kind == 0x10:
                    self.packet_size = struct.unpack_from('<I', data, 8)[0]
                    self.send(login_reply(mariadb.db.decode(), self.packet_size))
                elif kind == 0x03:
                    self.send(self.call(mariadb, data))
                else:
                    self.send(error('only stored procedure calls are served') + done(0xFD, 0x02))
        finally:
            mariadb.close()

    def call(self, mariadb, data):
        try:
            procedure, values = parse_rpc(data)
            out = b''
            with mariadb.cursor() as cursor:
                cursor.execute('CALL `%s`(%s)' % (procedure.replace('`', '``'), ', '.join(['%s'] * len(values))), values)
                while True:
                    if cursor.description:
                        out += result_set(cursor.description, cursor.fetchall())
                    if not cursor.nextset():
                        break
            return out + struct.pack('<Bi', 0x79, 0) + done(0xFE)
        except (ValueError, pymysql.MySQLError) as e:
            return error(str(e)) + done(0xFE, 0x02)

    def read_message(self):
        data = b''
        while True:
            head = self.rfile.read(8)
            if len(head) < 8:
                return None
            kind, status, length = struct.unpack('>BBH', head[:4])
            data += self.rfile.read(length - 8)
            if status & 0x01:
                return kind, data

    def send(self, data):
        step = self.packet_size - 8
        chunks = [data[i:i + step] for i in range(0, len(data), step)]
        for number, chunk in enumerate(chunks, 1):
            status = 0x01 if number == len(chunks) else 0x00
            self.wfile.write(struct.pack('>BBHHBB', 0x04, status, len(chunk) + 8, 0, number % 256, 0) + chunk)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    Server((os.environ.get('TDS_HOST', '127.0.0.1'), int(os.environ.get('TDS_PORT', '1433'))), Handler).serve_forever()
