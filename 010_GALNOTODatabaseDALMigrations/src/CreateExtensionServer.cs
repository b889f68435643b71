/*
 * Inserts one KNXServer row bound to ProjectID 1, with protocol 'Xml', the port range stored as
 * text and ServerAktiv set to '290'. Most other settings are zero or NULL, and ServerName is
 * 'Musterkunde'.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CreateExtensionServer : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("INSERT INTO `KNXServer` (`ServerArt`, `ServerIP`, `ServerPort`, `ProjectID`, `Multicast`, `ServerAID`, `ServerProtokoll`, `ServerAktiv`, `ServerKey`, `ServerStatus`, `ServerPasswort`, `ServerName`, `LastTimeSaved`, `ServerListenPort`, `ReadInterval`, `SendInterval`, `WaitTimeBeforeHmiInactiv`, `RecordDays`, `IgnoreFile`, `CollectorVersion`, `ServerNumber`, `Type`, `ServerFormat`, `ServerClosed`, `LockingUserID`, `LastChange`) VALUES ('0', '203.0.113.10', '22100-22115', '1', '0', NULL, 'Xml', '290', NULL, '0', NULL, 'Musterkunde', '2020-02-13 11:10:16', NULL, NULL, '0', NULL, NULL, NULL, NULL, '0', '2', '0', '0', NULL, '2019-05-28 14:15:50');");
        }
    }
}
