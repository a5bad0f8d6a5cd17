/*
 * Round-trips a company owner with two e-mail addresses through an in-memory custom binary form.
 * It then prints the copy's company name, each of its addresses and whether the copy equals the
 * original.
 */
using System;
using System.IO;

using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;

namespace PELDEBEX.ServerCluster.Example
{
    public static class Program
    {
        public static void Main()
        {
            Company company = new Company { Id = Guid.NewGuid(), CompanyName = "Example Ltd", Homepage = "example.org" };
            CompanyOwner owner = new CompanyOwner(company);
            owner.EmailAddresses.Add(new EmailAddress { Email = "info@example.org", IsDefault = true, Label = "Work" });
            owner.EmailAddresses.Add(new EmailAddress { Email = "sales@example.org", Label = "Sales" });

            MemoryStream stream = new MemoryStream();
            owner.WriteDataTo(new CustomBinaryWriter(stream));
            // The writer leaves the stream at its end. Rewinding lets the reader start at the
            // first written byte instead of running into the end of the stream.
            stream.Position = 0;

            CompanyOwner copy = new CompanyOwner();
            copy.SetDataFrom(new CustomBinaryReader(stream));

            Console.WriteLine(copy.CompanyName);
            foreach (EmailAddress address in copy.EmailAddresses)
            {
                Console.WriteLine(address.Email);
            }
            Console.WriteLine(copy.Equals(owner));
        }
    }
}
