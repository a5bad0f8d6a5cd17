using System;
using System.Collections.Generic;
using System.IO;

using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class BinaryFormTests
    {
        private static T RoundTrip<T>(T item) where T : ICustomBinarySerializable, new()
        {
            MemoryStream stream = new MemoryStream();
            item.WriteDataTo(new CustomBinaryWriter(stream));
            stream.Position = 0;
            T copy = new T();
            copy.SetDataFrom(new CustomBinaryReader(stream));
            Assert.Equal(stream.Length, stream.Position);
            return copy;
        }

        [Fact]
        public void CompanyOwnerComesBackWithItsEmailList()
        {
            CompanyOwner owner = new CompanyOwner(new Company { Id = Guid.NewGuid(), CompanyName = "Acme", Priority = 2.5m })
            {
                City = "Oslo",
                CompanySystemId = Guid.NewGuid(),
                LastActivityTime = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc),
                EmailAddresses = new List<EmailAddress>
                {
                    new EmailAddress { Id = Guid.NewGuid(), Email = "a@acme.org", IsDefault = true, Label = "Work", Version = 3 },
                    new EmailAddress { Email = "b@acme.org", Timestamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Local) }
                }
            };

            CompanyOwner copy = RoundTrip(owner);

            Assert.Equal(owner, copy);
            Assert.Null(copy.Skype);
            Assert.Equal(DateTimeKind.Utc, copy.LastActivityTime.Kind);
            Assert.Equal(owner.EmailAddresses, copy.EmailAddresses);
            Assert.Equal(DateTimeKind.Local, copy.EmailAddresses[1].Timestamp.Kind);
        }
    }
}
