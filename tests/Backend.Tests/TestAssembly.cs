using Xunit;

// The tests share one MariaDB server and start services on loopback ports: they run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
