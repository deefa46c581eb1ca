/*
 * Named BasicObject that keeps a list of member objects and the data package it belongs to,
 * reports that package as its Package, and contributes no resources of its own.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models
{
	public class Group : BasicObject
	{
		public DataPackage DataPackage;
		public List<BasicObject> Objects = new List<BasicObject>();

		public Group()
		{}

		public Group(DataPackage package, string name)
		{
			Name = name;
			DataPackage = package;
		}

		public override DataPackage Package
		{
			get { return DataPackage; }
		}

		public override IEnumerable<Resource> GetResources()
		{
			return new Resource[] { };
		}
	}
}
