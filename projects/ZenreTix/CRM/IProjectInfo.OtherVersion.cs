/*
 * Declares a read-only view of one project record, with dates as strings and user-defined fields
 * of every type read as strings by field number.
 */
using System;

namespace ZenreTix.CRM
{
	public interface IProjectInfo
	{
		int ProjectId {get;}
		string Name {get;}
		string Description {get;}
		string Manager {get;}
		string Number {get;}
		string EventDate {get;}
		string PublishStartDate {get;}
		string PublishEndDate {get;}
		string Status {get;}
		string Type {get;}
		string Web {get;}
		int WebId {get;}
		string GetUserDefinedInt(int fieldNo);
		string GetUserDefinedDecimal(int fieldNo);
		string GetUserDefinedString(int fieldNo);
	}
}
