/*
 * Checks the UserSignature constructors and its identity rules, where equality and hashing follow
 * the id alone. Also checks that UserSignatureBag keeps the list it is given.
 */
using System;
using System.Collections.Generic;

using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class SignatureTests
    {
        [Fact]
        public void SignaturesAreBuiltByEachConstructorAndEqualById()
        {
            Guid id = Guid.NewGuid();
            UserSignature signature = new UserSignature(id, "Work", "work.htm");
            Assert.Equal(id, signature.Id);
            Assert.Equal("Work", signature.SignatureName);
            Assert.Equal("work.htm", signature.File);

            // The two-argument form leaves the id empty and IsDefault false, while the
            // three-argument form also sets IsDefault.
            UserSignature unsaved = new UserSignature("Home", "home.htm");
            Assert.Equal(Guid.Empty, unsaved.Id);
            Assert.Equal("Home", unsaved.SignatureName);
            Assert.Equal("home.htm", unsaved.File);
            UserSignature withDefault = new UserSignature("Home", "home.htm", true);
            Assert.Equal("Home", withDefault.SignatureName);
            Assert.Equal("home.htm", withDefault.File);
            Assert.True(withDefault.IsDefault);
            Assert.False(unsaved.IsDefault);
            Assert.Null(new UserSignature().SignatureName);

            // Name and file differ, yet the signatures are equal because only the id is compared.
            Assert.True(signature == new UserSignature(id, "Other", "other.htm"));
            Assert.True(signature.Equals(new UserSignature(id, "Other", "other.htm")));
            Assert.Equal(signature.GetHashCode(), new UserSignature(id, "Work", "work.htm").GetHashCode());
            Assert.Equal(signature.GetHashCode(), new UserSignature(id, "Other", "other.htm").GetHashCode());
            // Since hashing also follows the id, a HashSet finds the stored signature through a
            // different instance with the same id.
            Assert.Contains(new UserSignature(id, "Other", "other.htm"), new HashSet<UserSignature> { signature });
            // Both unsaved signatures carry Guid.Empty, so they compare equal to each other.
            Assert.True(unsaved == withDefault);
            Assert.False(signature == unsaved);
            Assert.False(signature == null);
            Assert.False(null == signature);
            // Two nulls compare equal through the operator.
            Assert.True((UserSignature)null == null);
            Assert.False(signature.Equals(null));
            // A bare Guid equal to the id is still not a signature, so Equals returns false.
            Assert.False(signature.Equals(id));
        }

        [Fact]
        public void BagKeepsTheUsersSignatures()
        {
            List<UserSignature> signatures = new List<UserSignature> { new UserSignature("Work", "work.htm") };
            Guid userId = Guid.NewGuid();

            UserSignatureBag bag = new UserSignatureBag(signatures) { UserId = userId };

            // The bag holds the caller's list itself, not a copy.
            Assert.Same(signatures, bag.Items);
            Assert.Equal(userId, bag.UserId);
        }
    }
}
