if dotnet run </dev/null | grep -qx 'CytazoOutprocServiceOverride started'
then echo '1 passed, 0 failed'
else echo '0 passed, 1 failed'; exit 1
fi
